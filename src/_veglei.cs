/*
 * Four static string fields whose initial values repeat their names.
 */
using System.Web;

/// <summary>
///_veglei 的摘要说明
/// </summary>
public class _veglei
{
    public _veglei() { }
    public static string veglei_id = "veglei_id";
    public static string veglei_name = "veglei_name";
    public static string veglei_order = "veglei_order";
    public static string veglei_time = "veglei_time";
}
