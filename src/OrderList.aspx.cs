/*
 * Builds an admin order list. On first load it fills the filter dropdowns, restores page size,
 * page index and the filter clause from the query string and session, then loads and pages the
 * orders. The filter clause lives in the hidden field hfsql_ts and is carried between requests by
 * the URL that url() builds and by Session["tj"]. Every search, paging or status action rebuilds
 * that URL and redirects, so each change runs the first-load path again. The four status counters
 * are only raised by state_text, so the totals Page_Load shows after sx count only rows passed to
 * state_text during that binding.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class admin_order_orderlist : System.Web.UI.Page
{
    public int xh;
    public string aaa;
    WebContext f = new WebContext();
    string sql = "";
    /// <summary>
    /// Per-request tallies: ASP.NET creates a new page instance for each request, so these start at
    /// zero every time.
    /// </summary>
    int state_qd;
    int state_xd;
    int state_ps;
    int state_jz;
    protected void Page_Load(object sender, EventArgs e)
    {

        Session1.Flag = "001";


        if (!IsPostBack)
        {
            webbs.dropdowncx(dateV1, 1);
            webbs.dropdowncx(dtime_V1, 2);
            webbs.dropdowncx(storegs_V1, 3);
            webbs.dropdowncx(orderztbV1, 4);


            webbs.ddl_date(dateV1, -2);

            hfpageindex.Value = "1";
            int pnum = 10;
            // TryParse sets pnum to 0 on failure, but pnum is only used inside the success branch;
            // for example ?pagesize=20 selects "20" in pagets.
            if (int.TryParse(Request["pagesize"], out pnum))
            {
                webbs.ddl_select(pagets, pnum.ToString(), pnum.ToString());
            }
            if (int.TryParse(Request["page"], out pnum))
            {
                hfpageindex.Value = pnum.ToString();
            }
            // Keeps the date value up to and including its first space; if there is no space,
            // IndexOf gives -1 and the date part is empty.
            key.Text = dateV1.SelectedItem.Value.Trim().Substring(0, dateV1.SelectedItem.Value.IndexOf(" ") + 1) + "  " + dtime_V1.SelectedItem.Text + "  " + storegs_V1.SelectedItem.Text + "  ";
            key.Text = key.Text + orderby.SelectedItem.Text + "    " + orderztbV1.SelectedItem.Text + "    " + keyV1.SelectedItem.Text + " 关键字：＂" + tb_key.Text + "＂　　订单列表";
            xxkgb_sz3.Text = Application["xxkgb2xxkgb_sz"].ToString();
            if (Request["key"] != null && Request["key"] != "")
            {
                // The caption from the query string is HTML-encoded for display; url() decodes it
                // again before URL-encoding, so redirects do not encode it twice.
                key.Text = HttpUtility.HtmlEncode(Request["key"]);
            }
            else
            {
                // Without a key this is a fresh visit, so any stored search clause is dropped and
                // the default below applies.
                Session.Remove("tj");
            }
            string tj = Session["tj"] as string;
            // The session clause is used only when a key is also present, which holds after the
            // redirects done by searching, paging or status changes.
            if (!string.IsNullOrEmpty(tj) && Request["key"] != null && Request["key"] != "")
            {//存在查询条件
                hfsql_ts.Value = tj;

            }
            else
            {
                // Default clause: orders of the selected date, sorted by the selected ordering.
                hfsql_ts.Value = " and orderb_date='" + dateV1.SelectedItem.Value + "' order by " + orderby.SelectedValue;

            }
            // sx reads its clause from hfsql_ts, so that field must be set before this call.
            sx(sql);
            lb_stateJZ.Text = state_jz.ToString();
            lb_statePS.Text = state_ps.ToString();
            lb_stateQR.Text = state_qd.ToString();
            lb_stateXD.Text = state_xd.ToString();
            lb_state.Text = (state_jz + state_ps + state_qd + state_xd).ToString();
        }
    }
    public string url()
    {
        // The page index is not part of this URL, so every redirect through it starts again at
        // page 1.
        return Request.CurrentExecutionFilePath + "?tj=" + HttpUtility.UrlEncode(hfsql_ts.Value) + "&pagesize=" + pagets.SelectedItem.Value + "&key=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(key.Text));
    }
    private void sx(string sql)
    {
        string url1 = url();
        rf.Content = xxkgb_sz3.Text + ";url=" + url1;
        DataTable dt = f.bhorderlist(hfsql_ts.Value, "orderb", "1,2,3,4");

        int pz = 0;
        // Page size falls back to 10 when missing, unparsable, zero or negative.
        if (Request["Pagesize"] != null && Request["pagesize"] != "")
        {
            int.TryParse(Request["pagesize"], out pz);
        }
        if (pz <= 0)
        {
            pz = 10;

        }
        // hfpageindex only ever holds "1" or a parsed integer, so int.Parse here gets a number.
        webbs.rp_sx(dt, pz, itemcount, int.Parse(hfpageindex.Value), ddl_page, pageindex, pagecount, prepage, nextpage, rp, url1, pagets);

        f.tjmoney(rp, count_czk, count_xj, count);
    }
    #region 翻页
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {

        Response.Redirect(url());
    }
    #endregion
    protected void Button2_Click(object sender, EventArgs e)
    {
        xx.Text = DataAccess2.update_one("xxkgb", "3", "xxkgb_sz", xxkgb_sz3.Text);
        // Application state is shared by all sessions, so after the database update other requests
        // read the new value at once.
        Application["xxkgb2xxkgb_sz"] = xxkgb_sz3.Text;
    }


    #region 分页
    protected void pagets_SelectedIndexChanged(object sender, EventArgs e)
    {

        Response.Redirect(url());
    }
    #endregion


    #region 查找
    protected void shousuo_Click(object sender, EventArgs e)
    {
        string orderby1 = "";
        string key1 = "";
        string xqdd = "";
        // Doubling single quotes keeps the keyword inside the quoted literal built below.
        string keytext = tb_key.Text.Replace("'", "''");
        // Half-open range covering one whole day, from the selected date up to the next day.
        orderby1 = orderby1 + " and orderb_scdate >='" + dateV1.SelectedItem.Value + "' and orderb_scdate<'" + Convert.ToDateTime(dateV1.SelectedItem.Value).AddDays(1) + "'";
        if (dtime_V1.SelectedValue != "")
        {
            // A text containing "-" selects a group: the names of all dtime rows matching the
            // value with dtime_zt=1 are joined, e.g. A and B give "'A','B',", and the trailing
            // comma is cut to "'A','B'".
            if (dtime_V1.SelectedItem.Text.IndexOf("-") != -1)
            {
                DataTable dtime1 = DataAccess2.select_table("dtime", "dtime_name", "dtime_swxw", dtime_V1.SelectedValue, "dtime_zt=1", "");
                foreach (DataRow dtime1r in dtime1.Rows)
                {
                    xqdd = xqdd + "'" + dtime1r[0].ToString() + "',";
                }
                if (xqdd.Trim() != "") xqdd = xqdd.Substring(0, xqdd.Length - 1);
            }
            else
            {
                xqdd = "'" + dtime_V1.SelectedItem.Text + "'";
            }
            orderby1 = orderby1 + " and dtime_name in(" + xqdd + ")";
        }
        // Matches the address containing the store text with hyphens removed, or the store id
        // directly.
        if (storegs_V1.SelectedValue != "") orderby1 = orderby1 + "  and (a.orderb_dz like '%" + storegs_V1.SelectedItem.Text.Replace("-", "") + "%' or a.store_id=" + storegs_V1.SelectedValue + ")";
        if (orderztbV1.SelectedValue != "") orderby1 = orderby1 + "and a.orderztb_id=" + orderztbV1.SelectedValue;
        if (tb_key.Text != "")
        {
            if (keyV1.SelectedValue == "all")
            {
                // Starts at 1, skipping the first item. Each column is prepended, so columns c1,c2
                // give "a.c2 like … or a.c1 like … or ", and the Substring below removes the
                // trailing "or".
                for (int i = 1; i < keyV1.Items.Count; i++)
                {
                    key1 = "a." + keyV1.Items[i].Value.Trim() + " like '%" + keytext + "%' or " + key1;
                }
                if (key1.Trim().Length != 0)
                {
                    key1 = key1.Trim().Substring(0, key1.Length - 3);
                    orderby1 = orderby1 + " and (" + key1 + ")";
                }

            }
            else
            {
                orderby1 = orderby1 + " and a." + keyV1.SelectedValue.Trim() + " like '%" + keytext + "%'";
            }

        }
        orderby1 = orderby1 + " order by " + orderby.SelectedValue;
        hfsql_ts.Value = orderby1;
        key.Text = dateV1.SelectedItem.Value.Trim().Substring(0, dateV1.SelectedItem.Value.IndexOf(" ") + 1) + "  " + dtime_V1.SelectedItem.Text + "  " + storegs_V1.SelectedItem.Text + "  ";
        key.Text = key.Text + orderby.SelectedItem.Text + "    " + orderztbV1.SelectedItem.Text + "    " + keyV1.SelectedItem.Text + " 关键字：“" + tb_key.Text + "“　　订单列表";
        // Stored so that Page_Load, after the redirect, can restore this clause, since it honours
        // the session value only when the URL carries key.
        Session["tj"] = orderby1;
        Response.Redirect(url());
    }
    #endregion
    #region 取消状态
    protected void qxzt(object sender, EventArgs e)
    {
        LinkButton l = (LinkButton)sender;
        // CommandName holds the current status; at status 3 or above the action needs admincl_id()
        // below 2.
        if (int.Parse(l.CommandName) >= 3 && new admincz().admincl_id() >= 2)
        {

            xx.Text = webbs.ShowWindow_noback("权限不够！");

            return;
        }
        // Sets the order given by CommandArgument to status 6, passing the previous status along.
        f.bdingdan_zt_update("6", l.CommandArgument, "", l.CommandName);
        Response.Redirect(url());
    }
    /// <summary>
    /// Maps status codes 1 to 3 to the caption of the next action; any other value gives an empty
    /// string.
    /// </summary>
    public string ztcz(object obj)
    {
        string s = obj.ToString();
        if (s == "1")
        {
            return "确定";
        }
        if (s == "2")
        {
            return "配送";
        }
        if (s == "3")
        {
            return "结帐";
        }
        return "";
    }
    #endregion
    #region 执行状态
    protected void clickzt(object sender, EventArgs e)
    {
        LinkButton l = (LinkButton)sender;
        // Advances the status by one step from CommandName.
        int ztid = int.Parse(l.CommandName) + 1;
        f.bdingdan_zt_update(ztid.ToString(), l.CommandArgument, "", l.CommandName);
        if (ztid == 3)
        {
            // When moving to status 3, a ToolTip starting with "2" triggers the mail, using the
            // rest of the ToolTip and the amount from the sibling orderb_zkje label.
            if (l.ToolTip.Substring(0, 1) == "2")
            {
                f.bhorderb_sendmail(l.ToolTip.Substring(1), ((Label)l.Parent.FindControl("orderb_zkje")).Text, Application["xxkgb3xxkgb_text"].ToString());

            }

        }

        Response.Redirect(url());
    }
    /// <summary>
    /// True exactly for statuses 1 to 3, the same codes ztcz gives captions for.
    /// </summary>
    public bool qxztvi(object obj)
    {
        string s = obj.ToString();
        if (s == "1")
        {
            return true;
        }
        if (s == "2")
        {
            return true;
        }
        if (s == "3")
        {
            return true;
        }
        return false;
    }
    #endregion
    /// <summary>
    /// Unparsable values count as 1, which shows as none; otherwise the factor is shown times ten,
    /// so 0.8 gives "8".
    /// </summary>
    public string zk(object obj)
    {
        double zk = 1;

        try
        {
            zk = double.Parse(obj.ToString());
        }
        catch
        {
            zk = 1;
        }
        if (zk == 1)
        {
            return "无";
        }
        return (zk * 10).ToString();
    }
    #region 直接录单
    protected void bt_jz_Click(object sender, EventArgs e)
    {
        // The container's ID is changed right before webcomm.insert receives it, and orderipb_ipV0
        // is cleared afterwards.
        div3.ID = "orderipbV0";
        xx.Text = webcomm.insert(div3);
        orderipb_ipV0.Text = "";

    }
    #endregion
    #region
    /// <summary>
    /// Counts each bound status and wraps it in a coloured span; any text other than the three
    /// matched ones is counted in state_xd.
    /// </summary>
    public string state_text(object obj)
    {
        if (obj.ToString() == "已确认")
        {
            state_qd = state_qd + 1;
            return "<span title='客户可以取消该状态的订单,配送的时候请进行配送操作' style='color:red'>" + obj.ToString() + "</span>";
        }
        if (obj.ToString() == "已配送")
        {
            state_ps = state_ps + 1;
            return "<span title='请结账该状态订单,保持系统快速运行' style='color:#aa0ae0'>" + obj.ToString() + "</span>";
        }
        if (obj.ToString() == "已结帐")
        {
            state_jz = state_jz + 1;
            return "<span title='系统会将昨天结账状态的订单转为历史订单' style='color:blue'>" + obj.ToString() + "</span>";
        }
        state_xd = state_xd + 1;
        return "<span title='客户还没有确认订单,配送前首先向客户确定该状态的订单' style='color:#999'>" + obj.ToString() + "</span>";
    }
    #endregion


}
