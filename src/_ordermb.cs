/*
 * Sixteen static string fields, each initialized to its own name.
 */
using System.Web;

/// <summary>
///_ordermb 的摘要说明
/// </summary>
public class _ordermb
{
    public _ordermb()
    {
    }
    public static string ordermb_veg = "ordermb_veg";
    public static string ordermb_zt = "ordermb_zt";
    public static string dtime_name = "dtime_name";
    public static string datetime = "datetime";
    /// <summary>
    /// Contains "orderb", so a DataAccess read using it as a parameter key skips ResultCache.
    /// </summary>
    public static string orderb_id = "orderb_id";
    public static string ordermb_vegid = "ordermb_vegid";
    public static string ordermb_jg = "ordermb_jg";
    public static string ordermb_zsong = "ordermb_zsong";
    public static string store_id = "store_id";
    public static string ordermb_id = "ordermb_id";
    public static string ordermb_jecount = "ordermb_jecount";
    public static string date_name = "date_name";
    public static string ordermb_ptzname = "ordermb_ptzname";
    public static string ordermb_vegname = "ordermb_vegname";
    public static string ordermb_pp = "ordermb_pp";
    public static string ordermb_zs = "ordermb_zs";
}
