/*
 * Five static string fields whose initial values match their names.
 */
using System.Web;

/// <summary>
///_storedssx 的摘要说明
/// </summary>
public class _storedssx
{
    public _storedssx()
    {
    }
    public static string storedssx_id = "storedssx_id";
    public static string storedssx_name = "storedssx_name";
    public static string storedssx_money = "storedssx_money";
    public static string storedssx_text = "storedssx_text";
    public static string storedssx_order = "storedssx_order";
}
