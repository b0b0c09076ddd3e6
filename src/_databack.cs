/// <summary>
///databack
/// </summary>
public class _databack
{
	public _databack()
	{}
    public static string databack_date = "databack_date";
    /// <summary>
    /// databack_id and databack_order are the id and sort columns DataAccess2 derives from the
    /// table name databack.
    /// </summary>
    public static string databack_id = "databack_id";
    public static string databack_order = "databack_order";
    public static string databack_path = "databack_path";
} 
