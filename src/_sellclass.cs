/*
 * Three static strings initialized to their own names.
 */
using System.Web;

/// <summary>
///_sellclass 的摘要说明
/// </summary>
public class _sellclass
{
    public _sellclass()
    {
    }
    public static string sellclass_id = "sellclass_id";
    public static string sellclass_name = "sellclass_name";
    public static string sellclass_order = "sellclass_order";
}
