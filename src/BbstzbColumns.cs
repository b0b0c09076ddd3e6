/// <summary>
///bbstzb
/// </summary>
public class BbstzbColumns
{
	public BbstzbColumns()
	{}
    public static string bbstzb_date = "bbstzb_date";
    public static string bbstzb_dj = "bbstzb_dj";
    public static string bbstzb_hf = "bbstzb_hf";
    /// <summary>
    /// bbstzb_id is the &lt;table&gt;_id key that select_row, delete_one and update_one derive for
    /// table bbstzb.
    /// </summary>
    public static string bbstzb_id = "bbstzb_id";
    public static string bbstzb_name = "bbstzb_name";
    public static string bbstzb_text = "bbstzb_text";
    public static string bbstzb_zt = "bbstzb_zt";
    /// <summary>
    /// bbsztb_id, bbsztb_name and userb_id also name columns in other column classes, such as
    /// BbsztbColumns, so select_table2 can join bbstzb and bbsztb on bbsztb_id.
    /// </summary>
    public static string bbsztb_id = "bbsztb_id";
    public static string bbsztb_name = "bbsztb_name";
    public static string userb_id = "userb_id";
} 
