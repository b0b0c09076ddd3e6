/// <summary>
///admincl
/// </summary>
public class _admincl
{
	public _admincl()
	{}
    /// <summary>
    /// This is the &lt;table&gt;_id key DataAccess2 derives for admincl, and _admin shares it.
    /// </summary>
    public static string admincl_id = "admincl_id";
    public static string admincl_limit = "admincl_limit";
} 
