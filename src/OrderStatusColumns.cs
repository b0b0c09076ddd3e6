/*
 * Three static string fields, each initialized to its own name, let callers use these identifiers
 * through the class instead of repeating literals.
 */
using System.Web;

/// <summary>
///OrderStatusColumns 的摘要说明
/// </summary>
public class OrderStatusColumns
{
    public OrderStatusColumns()
    {
    }
    public static string orderztb_id = "orderztb_id";
    public static string orderztb_name = "orderztb_name";
    public static string orderztb_zt = "orderztb_zt";
}
