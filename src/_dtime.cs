/// <summary>
///dtime
/// </summary>
public class _dtime
{
	public _dtime()
	{}
    public static string dtime_id = "dtime_id";
    public static string dtime_name = "dtime_name";
    public static string dtime_order = "dtime_order";
    public static string dtime_swxw = "dtime_swxw";
    public static string dtime_zt = "dtime_zt";
    /// <summary>
    /// dtime1_id also appears in _dtime1, so select_table2 can join dtime and dtime1 on it.
    /// </summary>
    public static string dtime1_id = "dtime1_id";
} 
