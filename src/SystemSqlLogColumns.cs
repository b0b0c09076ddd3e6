/*
 * Eight static string fields, each initialized to its own name; none of the values ends in VVV.
 */
using System.Web;

/// <summary>
///SystemSqlLogColumns 的摘要说明
/// </summary>
public class SystemSqlLogColumns
{
    public SystemSqlLogColumns()
    {
    }
    public static string xtsqlb_id = "xtsqlb_id";
    public static string xtsqlb_name = "xtsqlb_name";
    public static string xtsqlb_group = "xtsqlb_group";
    public static string xtsqlb_type = "xtsqlb_type";
    public static string xtsqlb_order = "xtsqlb_order";
    public static string xtsqlb_parm = "xtsqlb_parm";
    public static string xtsqlb_value = "xtsqlb_value";
    public static string xtsqlb_commtype = "xtsqlb_commtype";
}
