/*
 * Master page for the ordering pages. During Init, div_show reads the request URL and decides
 * which side boxes are visible or moved into div_div. Page_Load then shows the login or logged-in
 * panel, builds the user links from a store id, and fills only those list boxes still visible. The
 * login and logout handlers both redirect to webbs.url() so the page reloads in its new state.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class dingcan : System.Web.UI.MasterPage
{
    WebContext f = new WebContext();
    public int rowcount;
    protected void Page_Load(object sender, EventArgs e)
    {
        xx.Text = "";
        // A non-empty username1 cookie counts as logged in: the name and its userb_jf value are
        // shown in table2, and the login form in table1 is hidden.
        if (!string.IsNullOrEmpty(f.cookle_select("username1")))
        {
            userb_id.Text = f.cookle_select("username1");

            userb_jf.Text = DataAccess2.select_one(_table.userb, _userb.userb_jf, userb_id.Text);
            table1.Visible = false;
            table2.Visible = true;
        }
        else
        {
            table1.Visible = true;
            table2.Visible = false;
        }


        //用户中心

        string gid = "";
        // The store id falls back from the query "id" to the userxxb_store cookie to "51". For
        // example, with neither present, the link is user_dangan.aspx?id=51.
        if (!string.IsNullOrEmpty(Request["id"]))
        {
            gid = Request["id"];
        }
        else if (!string.IsNullOrEmpty(f.cookle_select("userxxb_store")))
        {
            gid = f.cookle_select("userxxb_store");
        }
        else
        {
            gid = "51";
        }
        dz.Value=f.cookle_select("userxxb_dz");
        name.Value=f.cookle_select("userxxb_name");
        tele.Value=f.cookle_select("userxxb_dh");
        
        a_userCenter.HRef = "user_dangan.aspx?id=" + gid;
        a1.HRef = "user_zc.aspx?id=" + gid;
        a_pwd.HRef = "user_wjmm.aspx?id=" + gid;

        //公告
        if (div_gonggao.Visible)
        {
            // These lists are queried only when div_show left their box visible for this URL. This
            // one takes five rows with bbsb_id 3 and bbsztb_zt=1, sorted by bbsztb_order and then
            // by newest id.
            rp_gonggao.DataSource = DataAccess2.select_table(_table.bbsztb, "top 5 *", BbsztbColumns.bbsb_id, "3", BbsztbColumns.bbsztb_zt + "=1", "bbsztb_order asc,bbsztb_id desc");
            rp_gonggao.DataBind();
        }

        //帮助
        if (div_help.Visible)
        {
            // This is the same query with bbsb_id 2.
            rp_help.DataSource = DataAccess2.select_table(_table.bbsztb, "top 5 *", BbsztbColumns.bbsb_id, "2", BbsztbColumns.bbsztb_zt + "=1", "bbsztb_order asc,bbsztb_id desc");
            rp_help.DataBind();
        }


        //用户积分排行
        if (div_userRank.Visible)
        {
            // This takes the ten userb rows with the highest userb_jf.
            rp_userb_jf.DataSource = DataAccess2.select_table(_table.userb, "top 10 *", "", "", "", _userb.userb_jf + " desc ");
            rp_userb_jf.DataBind();
        }

        //顶部滚动公告
        lt_gonggao.Text=f.BuildAnnouncementLinks();
    }


    // moves the boxes before view state loads, so the tree matches on postback
    protected void Page_Init(object sender, EventArgs e)
    {
        div_show();
    }
    //DIV显示判断
    private void div_show()
    {
        // The URL is lowercased so matching ignores case. Tests run in order and the first match
        // returns. Since "user" can match anywhere in the URL, including the query, index.aspx and
        // dingcan.aspx are tested before it.
        string url = Request.Url.ToString().ToLower();
        
        //菜单
        div_UserCenter.Visible = false;
        div_dingcan.Visible = false;
        //首页
        if (url.IndexOf("index.aspx") != -1) { return; }

        //订餐
        if (url.IndexOf("dingcan.aspx") != -1)
        {
            div_dingcan.Visible = true;
            return;
        }


        //用户中心
        if (url.IndexOf("user") != -1)
        {
            div_UserCenter.Visible = true;
            // Adding the box to div_div moves it there, which changes where it renders.
            div_div.Controls.Add(div_UserCenter);
            
            div_help.Visible = true;
            div_login.Visible = true;
            div_userRank.Visible = false;
            div_gonggao.Visible = false;
            return;

        }

        //帮助攻略-游客指南
        if (url.IndexOf("zhinan.aspx") != -1)
        {
            div_userRank.Visible = false;
            return;

        }
        //帮助攻略-公告

        if (url.IndexOf("gonggao.aspx") != -1)
        {
            div_userRank.Visible = false;
            div_div.Controls.Add(div_gonggao);

            return;

        }

        if (url.IndexOf("message.aspx") != -1)
        {
            // Unlike gonggao.aspx, message.aspx keeps the ranking box visible.
            div_div.Controls.Add(div_gonggao);
            return;

        }
        //帮助攻略-攻略介绍
        if (url.IndexOf("gzjh.aspx") != -1)
        {
            div_userRank.Visible = false;
            return;

        }
        //帮助攻略-关于本网

        if (url.IndexOf("about.aspx") != -1)
        {
            div_userRank.Visible = false;
            return;

        }        
        //帮助攻略-联系我们
        if (url.IndexOf("lxwm.aspx") != -1)
        {
            div_userRank.Visible = false;
            return;

        }        
    }


    protected void lbdl_Click(object sender, EventArgs e)
    {
        // A result of "1" means success. Any other result is shown in xx as the message.
        string jg = f.user_login(pwd.Value, username.Value);
        if (jg=="1")
        {
            Response.Redirect(webbs.url());
        }
        else
        {
            this.xx.Text = jg;
        }
    }
    protected void lb_click(object sender, EventArgs e)
    {
        //清除cook
        f.cookle_init("username1", null, 0);
        Response.Redirect(webbs.url());

    }
    protected void lb_dl_Init(object sender, EventArgs e)
    {
        webbs.url_sql_replace();
    }
    public string A_class(object obj, string type)
    {
        // This returns the red style only when obj equals the query "pid" and the URL contains
        // type. For example, obj 5 with ?pid=5 on a URL containing type gets the style.
        if (obj.ToString() == Request["pid"] && Request.Url.ToString().ToLower().IndexOf(type) != -1)
        {
            return "style='color:Red'";
        }
        return "";
    }
    
}
