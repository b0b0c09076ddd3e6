/*
 * Seven static string fields, each initialized to its own name.
 */
using System.Web;

/// <summary>
///_storeds 的摘要说明
/// </summary>
public class _storeds
{
    public _storeds()
    {
    }
    public static string storeds_id = "storeds_id";
    public static string store_id = "store_id";
    public static string storeds_name = "storeds_name";
    /// <summary>
    /// Same value as _storedssx.storedssx_id.
    /// </summary>
    public static string storedssx_id = "storedssx_id";
    public static string storeds_order = "storeds_order";
    public static string storeds_zt = "storeds_zt";
    public static string addressb_id = "addressb_id";
}
