/*
 * Seven static strings initialized to their own names.
 */
using System.Web;

/// <summary>
///UserTypeColumns 的摘要说明
/// </summary>
public class UserTypeColumns
{
    public UserTypeColumns() { }
    public static string userlxb_id = "userlxb_id";
    public static string userlxb_name = "userlxb_name";
    public static string userlxb_jfb = "userlxb_jfb";
    public static string userlxb_jfs = "userlxb_jfs";
    public static string userlxb_jffw = "userlxb_jffw";
    /// <summary>
    /// Same value as _userb.uzklxb_id.
    /// </summary>
    public static string uzklxb_id = "uzklxb_id";
    public static string userlxb_order = "userlxb_order";
}
