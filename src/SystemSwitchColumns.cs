/*
 * Six static string fields whose initial values match their names; every member is static.
 */
using System.Web;

/// <summary>
///SystemSwitchColumns 的摘要说明
/// </summary>
public class SystemSwitchColumns
{
    public SystemSwitchColumns()
    {
    }
    public static string xxkgb_id = "xxkgb_id";
    public static string xxkgb_name = "xxkgb_name";
    public static string xxkgb_text = "xxkgb_text";
    public static string xxkgb_value = "xxkgb_value";
    public static string xxkgb_sz = "xxkgb_sz";
    public static string xxkgb_order = "xxkgb_order";
}
