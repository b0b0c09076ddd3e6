/*
 * Ten static string fields, each initialized to its own name; every member is static.
 */
using System.Web;

/// <summary>
///_store 的摘要说明
/// </summary>
public class _store
{
    public _store() { }
    public static string store_id = "store_id";
    public static string store_name = "store_name";
    public static string store_dh = "store_dh";
    public static string store_fw = "store_fw";
    public static string store_zt = "store_zt";
    public static string store_order = "store_order";
    public static string store_msn = "store_msn";
    public static string store_qq = "store_qq";
    public static string store_daihao = "store_daihao";
    /// <summary>
    /// Built on the storeds_ prefix that _storeds uses.
    /// </summary>
    public static string storeds_idlist = "storeds_idlist";
}
