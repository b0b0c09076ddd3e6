/// <summary>
///orderipb
/// </summary>
public class _orderipb
{
	public _orderipb()
	{}
    /// <summary>
    /// orderipb_id, orderipb_name and orderipb_order match the id, name and sort columns
    /// DataAccess2 derives for orderipb.
    /// </summary>
    public static string orderipb_id = "orderipb_id";
    public static string orderipb_ip = "orderipb_ip";
    public static string orderipb_name = "orderipb_name";
    public static string orderipb_order = "orderipb_order";
} 
