/// <summary>
///adminrz
/// </summary>
public class AdminrzColumns
{
	public AdminrzColumns()
	{}
    /// <summary>
    /// Each value equals its field name, so adminrz_id matches the &lt;table&gt;_id key that
    /// DataAccess2 derives from _table.adminrz.
    /// </summary>
    public static string admin_name = "admin_name";
    public static string adminrz_date = "adminrz_date";
    public static string adminrz_id = "adminrz_id";
    public static string adminrz_ip= "adminrz_ip";
} 
