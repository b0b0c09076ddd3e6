/*
 * Six static strings initialized to their own names.
 */
using System.Web;

/// <summary>
///_vegsell1 的摘要说明
/// </summary>
public class _vegsell1
{
	public _vegsell1()
	{
	}
	/// <summary>
	/// Each value here also appears in _vegsell.
	/// </summary>
	public static string vegsell_id = "vegsell_id";
	public static string veg_id = "veg_id";
	public static string store_id = "store_id";
	public static string vegsell_date = "vegsell_date";
	public static string dxw_count = "dxw_count";
	public static string dsw_count = "dsw_count";
}
