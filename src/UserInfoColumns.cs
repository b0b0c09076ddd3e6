/*
 * Six static string fields, each holding its own name as its initial value; the class keeps no
 * instance state.
 */
using System.Web;

/// <summary>
///UserInfoColumns 的摘要说明
/// </summary>
public class UserInfoColumns
{
    public UserInfoColumns() { }
    public static string userxxb_id = "userxxb_id";
    public static string userxxb_name = "userxxb_name";
    public static string userxxb_dh = "userxxb_dh";
    public static string userxxb_dz = "userxxb_dz";
    public static string userxxb_ip = "userxxb_ip";
    public static string userxxb_store = "userxxb_store";
}
