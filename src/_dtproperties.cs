/// <summary>
///dtproperties
/// </summary>
public class _dtproperties
{
	public _dtproperties()
	{}
    /// <summary>
    /// These names lack a table prefix, so helpers that derive dtproperties_id or
    /// dtproperties_order don't match them; only methods taking an explicit key column do.
    /// </summary>
    public static string id = "id";
    public static string lvalue = "lvalue";
    public static string objectid = "objectid";
    public static string property = "property";
    public static string uvalue = "uvalue";
    public static string value = "value";
    public static string version = "version";
} 
