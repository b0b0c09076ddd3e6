/*
 * Twenty static string fields, each initialized to its own name.
 */
using System.Web;

/// <summary>
///VegetableColumns 的摘要说明
/// </summary>
public class VegetableColumns
{
    public VegetableColumns()
    {
    }
    /// <summary>
    /// Same value as veg_id in VegetablePropertyColumns and _vegsell.
    /// </summary>
    public static string veg_id = "veg_id";
    public static string veg_bm = "veg_bm";
    /// <summary>
    /// Same values as _sellclass.sellclass_id and as vegptz_id in the vegetable extra and property
    /// classes.
    /// </summary>
    public static string sellclass_id = "sellclass_id";
    public static string veg_name = "veg_name";
    public static string vegptz_id = "vegptz_id";
    public static string veg_price = "veg_price";
    public static string veg_sj = "veg_sj";
    public static string veg_sm = "veg_sm";
    public static string veg_js = "veg_js";
    public static string veg_cf = "veg_cf";
    public static string veg_rl = "veg_rl";
    public static string veg_yy = "veg_yy";
    public static string veg_yl = "veg_yl";
    public static string veg_hit = "veg_hit";
    public static string veg_picurl = "veg_picurl";
    public static string veg_order = "veg_order";
    public static string veg_storelt = "veg_storelt";
        public static string veg_kw = "veg_kw";
        public static string veg_ts = "veg_ts";
        /// <summary>
        /// Same value as _veglei.veglei_id.
        /// </summary>
        public static string veglei_id = "veglei_id";
}
