/// <summary>
///admin
/// </summary>
public class _admin
{
	public _admin()
	{}
    public static string admin_date = "admin_date";
    /// <summary>
    /// admin_id is the key the &lt;table&gt;_id helpers derive for admin.
    /// </summary>
    public static string admin_id = "admin_id";
    public static string admin_ip = "admin_ip";
    public static string admin_manage = "admin_manage";
    public static string admin_name = "admin_name";
    public static string admin_order = "admin_order";
    public static string admin_pwd = "admin_pwd";
    public static string admin_typename = "admin_typename";
    /// <summary>
    /// admincl_id also appears in _admincl, so select_table2 can join admin and admincl on it.
    /// </summary>
    public static string admincl_id = "admincl_id";
} 
