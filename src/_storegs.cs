/*
 * Five static string fields, each initialized to its own name.
 */
using System.Web;

/// <summary>
///_storegs 的摘要说明
/// </summary>
public class _storegs
{
    public _storegs()
    {
    }
    /// <summary>
    /// Values containing "storegs" keep DataAccess reads that use them as parameter keys out of
    /// ResultCache.
    /// </summary>
    public static string storegs_id = "storegs_id";
    public static string storegs_name = "storegs_name";
    public static string storegs_text = "storegs_text";
    public static string storegs_order = "storegs_order";
    public static string storeds_id = "storeds_id";
}
