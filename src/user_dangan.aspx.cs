/*
 * Shows a customer's order list and lets the customer cancel orders. Page_Load picks a panel from
 * the query string, then checks a cookie for a logged-in user. Either a name or a username makes
 * sx bind rp1 from f.bqorderb_select. qx and enable drive each row's cancel link for statuses 1
 * and 2. lb_click sets status 6 and reloads the page, and the search form redirects back here with
 * the entered name and phone.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class user_dangan : System.Web.UI.Page
{
    WebContext f = new WebContext();

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    string username="";
    protected void Page_Load(object sender, EventArgs e)
    {
        //在线会员的档案接收
        if (Request["name"] != null && Request["name"] != "")
        {
            // Query values fill the name and phone boxes, which later feed sx and url.
            orderb_dh.Text = Request["dh"];
            orderb_name.Text = Request["name"];
            div2.Visible = true;
            div1.Visible = false;
        }
        else
        {
            div2.Visible = false;
            div1.Visible = true;
        }

        //自动接收cookle,登入用户，进入自动输出订餐记录
        if (f.cookle_select("username1") != "")
        {
            // A cookie login hides both panels, so the user sees their records directly.
            username = f.cookle_select("username1");
            div1.Visible = false;
            div2.Visible = false;
            sx(orderb_name.Text, orderb_dh.Text, username);
        }


        if (orderb_name.Text.Trim() != "" || username.Trim() != "") 
        
        {
            sx(orderb_name.Text, orderb_dh.Text, username);

        }
        // When the last bind returned nothing, the repeater is hidden, and the no-records message
        // is shown only to a cookie user.
        if (rp1.Items.Count == 0)
        {
            rp1.Visible = false;
            if (username.Trim() != "")
            {
                xx.Text = webbs.messgae("当前没有订单记录！");
            }
        }  
        else
        {
            rp1.Visible = true;
        }
    }
    public void sx(string name, string dh, string usename1)
    {
        rp1.DataSource = f.bqorderb_select(name, dh, usename1);
        rp1.DataBind();//绑定数据

    }
    /// <summary>
    /// Calls ToString on ob, so ob must not be null.
    /// </summary>
    public string qx(object ob)
    {
        string zt = ob.ToString();
        string str = "";

        if (zt == "1" || zt == "2")
        {
            str = "取消";
        }
        else
        {
            str = "无";
        }
        return str;

    }

    /// <summary>
    /// Uses the same status test as qx, so a link is clickable exactly when it reads 取消.
    /// </summary>
    public bool enable(object ob)
    {
        string zt = ob.ToString();
        bool enabled = false;

        if (zt == "1" || zt == "2")
        {
            enabled = true;
        }
        else
        {
            enabled = false;
        }

        return enabled;
    }

    public string orderb_id;
    public void lb_click(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        // A result of "0" means the update failed. In either case the script reloads the current
        // URL.
        if (f.bdingdan_zt_update("6", lb.CommandArgument, "客户", lb.CommandName) == "0")
        {
            xx.Text = webbs.ShowWindow_noback("取消失败，订单已经配送！") + webbs.js_tourl(webbs.url());
        }
        else
        {
            xx.Text = webbs.ShowWindow_noback("订单已取消！") + webbs.js_tourl(webbs.url());

        }

    }
    /// <summary>
    /// 参数传递
    /// </summary>
    /// <returns></returns>
    string url()
    {
        return Request.CurrentExecutionFilePath + "?id=" + Request["id"] + "&name=" + orderb_name.Text+"&dh="+orderb_dh.Text;
    }

    string url1()
    {
        // Reads the search form's V0 boxes and builds the query that Page_Load reads back into
        // orderb_name and orderb_dh.
        return Request.CurrentExecutionFilePath + "?id=" + Request["id"] + "&name=" + orderb_nameV0.Text + "&dh=" + orderb_dhV0.Text;
    }
    public int row;//连续编号

    protected void Submit1_ServerClick1(object sender, EventArgs e)
    {
        Response.Redirect(url1());
    }
}
