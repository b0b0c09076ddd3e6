/*
 * Twenty-two static string fields, each initialized to its own name.
 */
using System.Web;

/// <summary>
///_orderlsb 的摘要说明
/// </summary>
public class _orderlsb
{
    public _orderlsb()
    {
    }
    public static string opaytype_id = "opaytype_id";
    /// <summary>
    /// Values beginning with "orderb" disable ResultCache when used as parameter keys in DataAccess
    /// dt or sql_one reads.
    /// </summary>
    public static string orderb_bm = "orderb_bm";
    public static string orderztb_id = "orderztb_id";
    public static string orderb_zt = "orderb_zt";
    public static string orderb_dcfs = "orderb_dcfs";
    public static string orderb_xddate = "orderb_xddate";
    public static string orderb_scdate = "orderb_scdate";
    public static string orderb_je = "orderb_je";
    public static string orderb_zk = "orderb_zk";
    public static string orderb_zkje = "orderb_zkje";
    public static string orderb_order = "orderb_order";
    public static string orderb_vegname = "orderb_vegname";
    public static string dtime_name = "dtime_name";
    public static string orderb_name = "orderb_name";
    public static string orderb_dh = "orderb_dh";
    public static string orderb_dz = "orderb_dz";
    public static string store_id = "store_id";
    public static string orderb_date = "orderb_date";
    public static string orderb_ip = "orderb_ip";
    /// <summary>
    /// Same value as _userb.userb_id; as a parameter key it likewise keeps DataAccess reads
    /// uncached.
    /// </summary>
    public static string userb_id = "userb_id";
    public static string orderb_id = "orderb_id";
    public static string orderb_fdds = "orderb_fdds";
}
