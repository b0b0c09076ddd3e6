/// <summary>
///Message
/// </summary>
public class _Message
{
	public _Message()
	{}
    public static string Message_back = "Message_back";
    public static string Message_date = "Message_date";
    /// <summary>
    /// Message_id matches the key DataAccess2 derives from _table.Message, capital M included, and
    /// Message_order is the default sort column.
    /// </summary>
    public static string Message_id = "Message_id";
    public static string Message_name = "Message_name";
    public static string Message_order = "Message_order";
    public static string Message_state = "Message_state";
    public static string Message_text = "Message_text";
    public static string Message_type = "Message_type";
    /// <summary>
    /// store_id also appears in _orderb.
    /// </summary>
    public static string store_id = "store_id";
} 
