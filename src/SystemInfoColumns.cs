/*
 * Five static strings, each initialized to its own name; all members are static, so instances of
 * the class carry no state.
 */
using System.Web;

/// <summary>
///SystemInfoColumns 的摘要说明
/// </summary>
public class SystemInfoColumns
{
	public SystemInfoColumns()
	{
	}
	public static string xtxxb_id = "xtxxb_id";
    public static string xtxxb_name = "xtxxb_name";
    public static string xtxxb_text = "xtxxb_text";
    public static string xtxxb_sm = "xtxxb_sm";
    public static string xtxxb_order = "xtxxb_order";
}
