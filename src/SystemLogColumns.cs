/*
 * Three static string fields whose initial values repeat their own names.
 */
using System.Web;

/// <summary>
///SystemLogColumns 的摘要说明
/// </summary>
public class SystemLogColumns
{
    public SystemLogColumns()
    {
    }
    public static string xtrzb_id = "xtrzb_id";
    public static string xtrzb_date = "xtrzb_date";
    public static string xtrzb_text = "xtrzb_text";
}
