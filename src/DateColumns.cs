/// <summary>
///date
/// </summary>
public class DateColumns
{
	public DateColumns()
	{}
    /// <summary>
    /// date_id and date_name are the pair ddl_bingdata returns for _table.date, and date_order is
    /// the default sort column.
    /// </summary>
    public static string date_id = "date_id";
    public static string date_name = "date_name";
    public static string date_order = "date_order";
    public static string date_text = "date_text";
    public static string date_zt = "date_zt";
} 
