/*
 * Six static strings initialized to their own names.
 */
using System.Web;

/// <summary>
///UserAccountLogColumns 的摘要说明
/// </summary>
public class UserAccountLogColumns
{
    public UserAccountLogColumns() { }
    public static string uzhb_id = "uzhb_id";
    public static string uzhb_z = "uzhb_z";
    public static string uzhb_date = "uzhb_date";
    /// <summary>
    /// Same value as _userb.userb_id; used as a parameter key in a DataAccess read, its "userb"
    /// text keeps the result out of ResultCache.
    /// </summary>
    public static string userb_id = "userb_id";
    public static string uzhb_order = "uzhb_order";
    public static string uzhb_zt = "uzhb_zt";
}
