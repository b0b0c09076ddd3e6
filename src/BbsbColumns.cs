/// <summary>
///bbsb
/// </summary>
public class BbsbColumns
{
	public BbsbColumns()
	{}
    /// <summary>
    /// Values equal their field names; bbsb_id and bbsb_name are the pair ddl_bingdata selects for
    /// bbsb, and bbsb_order is its default sort column.
    /// </summary>
    public static string bbsb_banzhu = "bbsb_banzhu";
    public static string bbsb_id = "bbsb_id";
    public static string bbsb_name = "bbsb_name";
    public static string bbsb_order = "bbsb_order";
    public static string bbsb_zt = "bbsb_zt";
} 
