/// <summary>
///dtime1
/// </summary>
public class _dtime1
{
	public _dtime1()
	{}
    /// <summary>
    /// _dtime carries the same column name, so the two tables share it.
    /// </summary>
    public static string dtime1_id = "dtime1_id";
    public static string dtime1_name = "dtime1_name";
    public static string dtime1_order = "dtime1_order";
} 
