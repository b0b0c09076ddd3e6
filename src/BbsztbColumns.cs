/// <summary>
///bbsztb
/// </summary>
public class BbsztbColumns
{
	public BbsztbColumns()
	{}
    /// <summary>
    /// bbsb_id also appears in BbsbColumns, so select_table2("bbsb", "bbsztb", "bbsb_id", ...)
    /// joins the two tables on it.
    /// </summary>
    public static string bbsb_id = "bbsb_id";
    public static string bbsztb_date = "bbsztb_date";
    public static string bbsztb_dj = "bbsztb_dj";
    public static string bbsztb_hf = "bbsztb_hf";
    /// <summary>
    /// bbsztb_id is the key the &lt;table&gt;_id helpers derive for this table; bbsztb_idid is a
    /// separate column.
    /// </summary>
    public static string bbsztb_id = "bbsztb_id";
    public static string bbsztb_idid = "bbsztb_idid";
    public static string bbsztb_name = "bbsztb_name";
    public static string bbsztb_order = "bbsztb_order";
    public static string bbsztb_text = "bbsztb_text";
    public static string bbsztb_udate = "bbsztb_udate";
    public static string bbsztb_zt = "bbsztb_zt";
    public static string userb_id = "userb_id";
} 
