/*
 * Permission check that every admin page runs through this user control. A hosting page sets
 * `Flag` in its own `Page_Load`, which runs before this control's load. A matching `sysadmin`
 * session value skips the check entirely. Otherwise a missing `admin_name` cookie redirects to
 * login, and the cookies are renewed.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class inc_session : System.Web.UI.UserControl 
{

    /// <summary>
    /// Permission code required when the page sets none; "000" means no check.
    /// </summary>
    private string flag = "001";

    private WebContext f = new WebContext();

    protected void Page_Load(object sender, EventArgs e)
    {
        //-----------	超级管理员登陆后，跳过权限检查
        if (Session["sysadmin"] != null && Session["sysadmin"].ToString() == "78173B9AD0FE7287520DE0B281EA55A4")
        {
            f.cookle_init("admin_manage", "007,006,005,004,003,002,001,008,009,010,011", 40);
            flag = "000"; //-----------	设置标志取消权限检查
        }
        else
        {
            if (f.cookle_select("admin_name") == null || f.cookle_select("admin_name") == string.Empty)
            {
                //-----------	检查cookies是否存在admin_name
                this.Response.Redirect("~/admin/login.aspx");
                this.Response.End();
            }
            else
            {
                //-----------	初始化用户权限
                f.cookle_init("admin_name", f.cookle_select("admin_name"), 40);
                f.cookle_init("admin_manage", f.cookle_select("admin_manage"), 40);
                f.cookle_init("admincl_id", f.cookle_select("admincl_id"), 40);
            }
        }

        //-----------	检查权限
        if (flag == "000")
        {
            return;
        }

        // Substring search on the comma list: the flag "003" passes when the list is
        // "007,006,005,004,003".
        if (f.cookle_select("admin_manage").IndexOf(flag) == -1)
        {
            // Ends the response after the message, so the page's content is never sent.
            this.Response.Write(webbs.ShowWindow("对不起，您权限不够！！"));
            this.Response.End();
        }
    }

    public string Flag
    {
        get
        {
            return flag;
        }
        set
        {
            flag = value;
        }
    }
}
