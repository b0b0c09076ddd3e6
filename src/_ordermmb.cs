/*
 * Ten static string fields whose initial values repeat their names.
 */
using System.Web;

/// <summary>
///_ordermmb 的摘要说明
/// </summary>
public class _ordermmb
{
    public _ordermmb()
    {
    }
    public static string ordermmb_id = "ordermmb_id";
    /// <summary>
    /// Same value as _ordermb.ordermb_id.
    /// </summary>
    public static string ordermb_id = "ordermb_id";
    public static string ordermmb_vegid = "ordermmb_vegid";
    public static string ordermmb_vegname = "ordermmb_vegname";
    public static string ordermmb_zt = "ordermmb_zt";
    public static string ordermmb_date = "ordermmb_date";
    public static string ordermmb_dtime = "ordermmb_dtime";
    public static string ordermmb_scdated = "ordermmb_scdated";
    public static string store_id = "store_id";
    public static string ordermmb_zs = "ordermmb_zs";
}
