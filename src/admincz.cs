/// <summary>
///admincz 的摘要说明
/// </summary>
public class admincz
{
    /// <summary>
    /// One WebContext is shared by all calls on this instance; it holds no fields of its own.
    /// </summary>
    private WebContext web1 = new WebContext();
    public admincz()
    {
    }
    public bool checklogin(string adminname, string ip, string pwd)
    {
        // Runs the daily housekeeping before every login attempt.
        web1.dateupdate();
        System.Data.DataTable dt = DataAccess2.select_table(_table.admin, _admin.admin_name, adminname, "");
        // An unknown name fails. The password matches the stored admin_pwd ignoring letter case,
        // so the caller must pass it in the stored form.
        if (dt.Rows.Count == 0 || !pwd.Equals(dt.Rows[0]["admin_pwd"].ToString(), System.StringComparison.OrdinalIgnoreCase))
        {
            return false;
        }
        else
        {
            // On success, the login is recorded and five cookies are written, each expiring after
            // 40 minutes.
            web1.admin_logintrue(ip, adminname);
            web1.cookle_init("admin_id", dt.Rows[0]["admin_id"].ToString(), 40);
            web1.cookle_init("admin_manage", dt.Rows[0]["admin_manage"].ToString(), 40);
            web1.cookle_init("admin_name", adminname, 40);
            web1.cookle_init("admincl_id", dt.Rows[0]["admincl_id"].ToString(), 40);
            web1.cookle_init("admin_typename", dt.Rows[0]["admin_typename"].ToString(), 40);
            return true;
        }
    }
    /// <summary>
    /// 当前管理员（cookie admin_name）在数据库中的级别，数字小的级别高；没有该管理员时为 int.MaxValue
    /// </summary>
    public int admincl_id()
    {
        int level;
        // The cookie is read by the _admin.admin_name field value, which must equal the literal
        // "admin_name" that checklogin writes.
        if (!int.TryParse(DataAccess2.select_one(_table.admin, _admin.admincl_id, _admin.admin_name, web1.cookle_select(_admin.admin_name), ""), out level))
        {
            level = int.MaxValue;
        }
        return level;
    }
    /// <summary>
    /// 退出
    /// </summary>
    public void login_out()
    {
        // Zero minutes expires each cookie at once; the _admin field values must match the names
        // checklogin wrote, or those cookies remain.
        web1.cookle_init(_admin.admin_id, null, 0);
        web1.cookle_init(_admin.admin_manage, null, 0);
        web1.cookle_init(_admin.admin_name, null, 0);
        web1.cookle_init(_admin.admincl_id, null, 0);
        web1.cookle_init(_admin.admin_typename, null, 0);
    }
}
