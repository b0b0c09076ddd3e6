/*
 * Twenty-nine static string fields, each initialized to its own name.
 */
using System.Web;

/// <summary>
///_userb 的摘要说明
/// </summary>
public class _userb
{
    public _userb() { }
    /// <summary>
    /// Every field here whose value contains "userb" makes DataAccess skip ResultCache when it is
    /// used as a parameter key in a dt or sql_one read; userlxb_id, userlxb_name, store_id,
    /// storedq_id and uzklxb_id do not.
    /// </summary>
    public static string userb_id = "userb_id";
    public static string userb_zh = "userb_zh";
    public static string userb_pwd = "userb_pwd";
    public static string userb_name = "userb_name";
    /// <summary>
    /// Same value as UserTypeColumns.userlxb_id.
    /// </summary>
    public static string userlxb_id = "userlxb_id";
    public static string userlxb_name = "userlxb_name";
    public static string userb_jf = "userb_jf";
    public static string userb_dcfs = "userb_dcfs";
    public static string userb_ipzt = "userb_ipzt";
    public static string userb_dh = "userb_dh";
    public static string userb_mail = "userb_mail";
    public static string userb_dz = "userb_dz";
    public static string store_id = "store_id";
    public static string storedq_id = "storedq_id";
    public static string userb_dccs = "userb_dccs";
    public static string userb_ip = "userb_ip";
    public static string userb_da = "userb_da";
    public static string uzklxb_id = "uzklxb_id";
    public static string userb_order = "userb_order";
    public static string userb_date = "userb_date";
    public static string userb_bz = "userb_bz";
    public static string userb_wt = "userb_wt";
    public static string userb_dcdate = "userb_dcdate";
    public static string userb_zt = "userb_zt";
    public static string userb_dldate = "userb_dldate";
    public static string userb_idd1 = "userb_idd1";
    public static string userb_zje = "userb_zje";
    public static string userb_zk = "userb_zk";
    public static string userb_zc = "userb_zc";
}
