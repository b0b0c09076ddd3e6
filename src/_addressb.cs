/// <summary>
///addressb
/// </summary>
public class _addressb
{
	public _addressb()
	{}
    /// <summary>
    /// addressb_id is the key the &lt;table&gt;_id helpers derive for addressb.
    /// </summary>
    public static string addressb_id = "addressb_id";
    public static string addressb_IsOpen = "addressb_IsOpen";
    public static string addressb_IsZXS = "addressb_IsZXS";
    public static string addressb_Level = "addressb_Level";
    public static string addressb_Name = "addressb_Name";
    public static string addressb_order = "addressb_order";
    /// <summary>
    /// addressb_ParentID and addressb_Level keep their mixed case; the strings go into SQL text
    /// exactly as written.
    /// </summary>
    public static string addressb_ParentID = "addressb_ParentID";
} 
