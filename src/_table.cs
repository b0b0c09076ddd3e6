/// <summary>
///表名
/// </summary>
public class _table
{

	/// <summary>
	/// Every member is a static table name, so an instance carries nothing.
	/// </summary>
	public _table()
	{
	}
    /// <summary>
    /// Each value is passed as a tablename argument to DataAccess2, which appends _id, _name or
    /// _order to reach columns: bbsb gives bbsb_id, bbsb_name and bbsb_order, matching BbsbColumns.
    /// </summary>
    public static string addressb="addressb"; 
    public static string admin="admin"; 
    public static string admincl="admincl"; 
    public static string adminrz="adminrz"; 
    public static string bbsb="bbsb"; 
    public static string bbstzb="bbstzb"; 
    public static string bbsztb="bbsztb"; 
    public static string databack="databack"; 
    public static string date="date";
    public static string dtime="dtime"; 
    public static string dtime1="dtime1"; 
    /// <summary>
    /// The columns listed in _dtproperties carry no prefix, so only DataAccess2 methods that take
    /// an explicit key column reach its rows.
    /// </summary>
    public static string dtproperties="dtproperties"; 
    /// <summary>
    /// The capital M here yields Message_id and Message_order, matching the field names in
    /// _Message.
    /// </summary>
    public static string Message="Message";
    public static string opaytype="opaytype"; 
    public static string orderb="orderb"; 
    public static string orderipb="orderipb"; 
    public static string orderlsb="orderlsb"; 
    public static string ordermb="ordermb"; 
    public static string ordermmb="ordermmb"; 
    public static string orderztb="orderztb"; 
    public static string sellclass="sellclass"; 
    public static string store="store"; 
    public static string storeds="storeds"; 
    public static string storedssx="storedssx"; 
    public static string storegs="storegs"; 
    public static string uczb="uczb"; 
    public static string userb="userb"; 
    public static string userlxb="userlxb"; 
    public static string userxxb="userxxb"; 
    public static string uzhb="uzhb"; 
    public static string veg="veg"; 
    public static string vegfj="vegfj"; 
    public static string veglei="veglei"; 
    public static string vegptz="vegptz"; 
    public static string vegsell="vegsell"; 
    public static string vegsell1="vegsell1"; 
    public static string xtrzb="xtrzb"; 
    public static string xtsqlb="xtsqlb"; 
    public static string xtxxb="xtxxb"; 
    public static string xxkgb="xxkgb"; 
}
