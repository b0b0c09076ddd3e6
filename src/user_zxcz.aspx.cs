/*
 * Code-behind for a user account page that works from the username stored in the "username1"
 * cookie. On the first request it fills the balance area and removes payment options that two
 * application-wide switches turn off. The pay button builds a time-based order id, passes the
 * payment panel to webcomm.insert and, if the reply reports success, transfers to one of two
 * payment pages. Other handlers update the account from two inputs and show the summed balance
 * with a paged record grid.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class UserAccountPage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region 变量
    private WebContext accountService = new WebContext();
    /// <summary>
    /// Read from Application state on every load; when false, Page_Load removes the dropdown item
    /// with value "1" (b4) or "2" (b6).
    /// </summary>
    bool b4;
    bool b6;
    #endregion

    #region 页面初始化
    /// <summary>
    /// 获得当前Page的Profile对象。
    /// </summary>
    /// <returns>为 Page 实例创建的<see cref="T:System.Web.Profile.DefaultProfile"/> 实例。</returns>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }
    /// <summary>
    /// 获得当前Page的 ApplicationInstance 对象。
    /// </summary>
    /// <value>Page 的 <see cref="ASP.global_asax"/>。</value>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        webbs.bqdangan_dlyz();
        MessageLabel.Text = "";
        AccountAmountLabel.ID = "uzhb_zV2";

        // The key joins the table name, a digit and a column name; Convert.ToBoolean turns a
        // missing (null) entry into false, so an absent switch counts as off.
        b4 = Convert.ToBoolean(Application[_table.xxkgb + "4" + SystemSwitchColumns.xxkgb_value]);
        b6 = Convert.ToBoolean(Application[_table.xxkgb + "6" + SystemSwitchColumns.xxkgb_value]);
        // Cookie lookup and dropdown trimming happen only on the first request; on postbacks the
        // trimmed list comes back from view state.
        if (!IsPostBack)
        {
            if (!String.IsNullOrEmpty(accountService.cookle_select("username1")))
            {
                this.usename1.Value = accountService.cookle_select("username1");
                accountService.bqdangan_uzhselectmax(this.SearchPanel, this.usename1.Value);
                RefreshSearchResults();
                HistoryPanel.Visible = false;
            }

            if (b4 == false)
            {
                webbs.ddl_remove(bbstzb_nameV1, "1", "");
            }
            if (b6 == false)
            {
                webbs.ddl_remove(bbstzb_nameV1, "2", "");
            }
            // If both switches are off the list is empty, so the whole payment panel is hidden.
            if (bbstzb_nameV1.Items.Count == 0)
            {
                PaymentPanel.Visible = false;
            }
        }
    }

    #region 查询最新余额
    public void RefreshSearchResults()
    {
        accountService.bqdangan_uzhselectmax(this.SearchPanel, this.usename1.Value);
    }
    #endregion

    protected void bt_click(object sender, EventArgs e)
    {
        // These IDs are set just before the panel goes to webcomm.insert, so changing them changes
        // what that call receives.
        PaymentPanel.ID = _table.bbstzb + "V1";
        OrderIdTextBox.ID = "bbstzb_idV0";
        StatusTextBox.ID = "bbstzb_ztV0";
        DateTime dt = System.DateTime.Now;
        // The parts stack into yyMMddHHmmssfff. For example, 13:45:09.123 on a 7 May in a year
        // ending in 24 gives 240507134509123.
        long year = dt.Year % 100 * 10000000000000L;
        long mon = dt.Month * 100000000000L;
        long day = dt.Day * 1000000000L;
        long h = dt.Hour * 10000000L;
        long m = dt.Minute * 100000L;
        long s = dt.Second * 1000L;
        OrderIdTextBox.Text = (year + mon + day + h + m + s + dt.Millisecond).ToString();
        StatusTextBox.Text = "0";
        userb_idV0.Text = accountService.cookle_select("username1");
        string str = webcomm.insert(PaymentPanel);

        // Success is detected only by that substring in the returned text; otherwise the page just
        // re-renders.
        if (str.IndexOf("成功") != -1)
        {

            // The dropdown value picks the target page, and the new order id travels in the query
            // string.
            if (bbstzb_nameV1.Text == "1")
            {
                this.Server.Transfer("chinabank/Send.aspx?orderid=" + OrderIdTextBox.Text);
            }
            else if (bbstzb_nameV1.Text == "2")
            {
                this.Server.Transfer("chinabank/alipay.aspx?orderid=" + OrderIdTextBox.Text);
            }
        }
    }

    #region 更改账户
    protected void Submit1_ServerClick(object sender, EventArgs e)
    {
        // The update uses the typed values and the cookie username, and its result is wrapped by
        // two webbs helpers into MessageLabel. The inputs are cleared afterwards.
        MessageLabel.Text = webbs.ShowWindow(accountService.uczb_update(AccountInput.Value, PasswordInput.Value, accountService.cookle_select("username1"))) + webbs.js_tourl(webbs.url());
        RefreshSearchResults();
        AccountInput.Value = "";
        PasswordInput.Value = "";
    }
    #endregion

    #region 点击查询
    protected void lb_click(object sender, EventArgs e)
    {
        lb_name.Text = accountService.cookle_select("username1");
        lb_money.Text = accountService.bqdangan_uzhb_sum(accountService.cookle_select("username1"));
        SearchPanel.Visible = true;
        DetailPanel.Visible = true;
        HistoryPanel.Visible = true;
        BindRecords();
    }
    public void BindRecords()
    {
        GridView1.DataSource = accountService.bqdangan_uzhb_select(accountService.cookle_select("username1"));
        GridView1.DataBind();

    }
    /// <summary>
    /// The grid gets its data source in code, so it must be bound again after the page index
    /// changes.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindRecords();
    }
    #endregion


}
