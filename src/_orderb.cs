/// <summary>
///orderb
/// </summary>
public class _orderb
{
	public _orderb()
	{}
    /// <summary>
    /// dtime_name, opaytype_id, orderztb_id, store_id and userb_id repeat column names from other
    /// column classes, such as _dtime and _opaytype, so select_table2 can join orderb with those
    /// tables on a shared name.
    /// </summary>
    public static string dtime_name = "dtime_name";
    public static string opaytype_id = "opaytype_id";
    public static string orderb_bm = "orderb_bm";
    public static string orderb_date = "orderb_date";
    public static string orderb_dcfs = "orderb_dcfs";
    public static string orderb_dh = "orderb_dh";
    public static string orderb_dz = "orderb_dz";
    public static string orderb_fdds = "orderb_fdds";
    /// <summary>
    /// orderb_id and orderb_name form the pair ddl_bingdata selects for orderb, and orderb_order is
    /// the default sort column of the select_table overloads.
    /// </summary>
    public static string orderb_id = "orderb_id";
    public static string orderb_ip = "orderb_ip";
    public static string orderb_je = "orderb_je";
    public static string orderb_name = "orderb_name";
    public static string orderb_order = "orderb_order";
    public static string orderb_scdate = "orderb_scdate";
    public static string orderb_vegname = "orderb_vegname";
    public static string orderb_xddate = "orderb_xddate";
    public static string orderb_zk = "orderb_zk";
    public static string orderb_zkje = "orderb_zkje";
    public static string orderb_zt = "orderb_zt";
    public static string orderztb_id = "orderztb_id";
    public static string store_id = "store_id";
    public static string userb_id = "userb_id";
} 
