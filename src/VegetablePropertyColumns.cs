/*
 * Seven static string fields, each initialized to its own name.
 */
using System.Web;

/// <summary>
///VegetablePropertyColumns 的摘要说明
/// </summary>
public class VegetablePropertyColumns
{
    public VegetablePropertyColumns()
    {
    }
    public static string vegptz_id = "vegptz_id";
    public static string veg_id = "veg_id";
    /// <summary>
    /// Same value as VegetableExtraColumns.vegfj_id.
    /// </summary>
    public static string vegfj_id = "vegfj_id";
    public static string vegptz_name = "vegptz_name";
    public static string vegptz_jg = "vegptz_jg";
    public static string vegptz_order = "vegptz_order";
    public static string vegptz_text = "vegptz_text";
}
