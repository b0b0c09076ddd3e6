/*
 * Seven static string fields whose initial values repeat their names.
 */
using System.Web;

/// <summary>
///VegetableExtraColumns 的摘要说明
/// </summary>
public class VegetableExtraColumns
{
	public VegetableExtraColumns()
	{
	}
	public static string vegfj_id = "vegfj_id";
	/// <summary>
	/// Same value as VegetablePropertyColumns.vegptz_id.
	/// </summary>
	public static string vegptz_id = "vegptz_id";
	public static string vegfj_name = "vegfj_name";
	public static string vegfj_text = "vegfj_text";
	public static string vegfj_value = "vegfj_value";
	public static string vegfj_order = "vegfj_order";
    public static string vegfj_zt = "vegfj_zt";
}
