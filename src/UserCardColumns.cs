/*
 * Fourteen static string fields, each initialized to its own name.
 */
using System.Web;

/// <summary>
///UserCardColumns 的摘要说明
/// </summary>
public class UserCardColumns
{
    public UserCardColumns()
    {
    }
    public static string uczb_id = "uczb_id";
    public static string uczb_csdate = "uczb_csdate";
    /// <summary>
    /// Same value as _userb.userb_id; as a parameter key for a DataAccess read, it disables caching
    /// of that result.
    /// </summary>
    public static string userb_id = "userb_id";
    public static string uczb_zh = "uczb_zh";
    public static string uczb_order = "uczb_order";
    public static string uczb_yxdate = "uczb_yxdate";
    public static string uczb_czip = "uczb_czip";
    public static string uczb_csip = "uczb_csip";
    public static string uczb_czdate = "uczb_czdate";
    public static string uczb_je = "uczb_je";
    public static string uczb_mm = "uczb_mm";
    public static string uczb_mm1 = "uczb_mm1";
    /// <summary>
    /// Contains "admin", so using it as a parameter key in a DataAccess dt or sql_one read also
    /// skips ResultCache.
    /// </summary>
    public static string uczb_admin = "uczb_admin";
    public static string uczb_zt = "uczb_zt";
}
