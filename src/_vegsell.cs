/*
 * Twelve static string fields, each initialized to its own name.
 */
using System.Web;

/// <summary>
///_vegsell 的摘要说明
/// </summary>
public class _vegsell
{
    public _vegsell()
    {
    }
    public static string vegsell_id = "vegsell_id";
    public static string veg_id = "veg_id";
    public static string store_id = "store_id";
    public static string vegsell_date = "vegsell_date";
    /// <summary>
    /// The dxw_ and dsw_ groups each have count, sellcount, leftcount and sellzt fields.
    /// </summary>
    public static string dxw_count = "dxw_count";
    public static string dxw_sellcount = "dxw_sellcount";
    public static string dxw_leftcount = "dxw_leftcount";
    public static string dxw_sellzt = "dxw_sellzt";
    public static string dsw_count = "dsw_count";
    public static string dsw_sellcount = "dsw_sellcount";
    public static string dsw_leftcount = "dsw_leftcount";
    public static string dsw_sellzt = "dsw_sellzt";
}
