/// <summary>
///opaytype
/// </summary>
public class _opaytype
{
	public _opaytype()
	{}
    /// <summary>
    /// opaytype_id and opaytype_name form the id and name pair that ddl_bingdata selects for
    /// opaytype.
    /// </summary>
    public static string opaytype_id = "opaytype_id";
    public static string opaytype_name = "opaytype_name";
} 
