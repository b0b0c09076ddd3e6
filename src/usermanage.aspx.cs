/*
 * Shows rows of the userb table in a paged grid and applies bulk actions to the users that are
 * selected. The search handler builds a string of extra " and ..." conditions plus an order clause
 * and stores it in ViewState["sql_ts"]. sx() reuses that string on every refresh. The hidden field
 * hfpageidex carries the page index across postbacks, and hfid carries the selected user ids as a
 * comma-terminated list. The action handlers pass those ids to WebContext or DataAccess2 and then
 * call sx() again, while panels div1 to div5 are toggled so only one action form is visible.
 */
using System;
using System.Data;
using System.Collections;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class admin_ause_usermanage : System.Web.UI.Page
{
    WebContext f = new WebContext();
    /// <summary>
    /// Table name passed to every DataAccess2 call on this page.
    /// </summary>
    string tablename = "userb";
    string tablekey = "userb_id";
    /// <summary>
    /// Sort clause used on first load, before any search has stored its own clause.
    /// </summary>
    string orderby1 = "order by userb_date asc";
    public string color = "red";
    public string str;
    public int page;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so the label shows only messages from this request.
        xx.Text = "";
        Session1.Flag = "002";
        // A page value in the query string overrides the hidden field, so a link can open a given
        // page.
        if (Request["page"] != null)
        {
            hfpageidex.Value = Request["page"];
        }
        try
        {
            page = Convert.ToInt32(hfpageidex.Value);
        }
        catch
        {
            // An empty or non-numeric index falls back to page 0 and the field is reset, because
            // sx() parses this field with int.Parse.
            page = 0;
            hfpageidex.Value = "0";
        }
        if (!IsPostBack)
        {
            // Seeded only on first load; later postbacks keep whatever clause shousuo_Click
            // stored.
            ViewState["sql_ts"] = orderby1;
            webbs.dropdowncx(storegs_V1,3);
            webbs.dropdown(userlxb_idV1, "userlxb", "", "", "order by userlxb_id", "全部类型");
            sx();
            div2.Visible = false;
            div3.Visible = false;
            div4.Visible = false;
            div5.Visible = false;
        }


    }

    /// <summary>
    /// Returns the invariant-culture text of s if it parses as a number, otherwise "0", so the
    /// result is always numeric text; "1e2" gives "100" and "abc" gives "0".
    /// </summary>
    private static string sqlnum(string s)
    {
        double d;
        if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
        {
            return d.ToString(CultureInfo.InvariantCulture);
        }
        return "0";
    }

    /// <summary>
    /// Doubles single quotes so the text stays inside a quoted literal; "O'Neil" becomes "O''Neil",
    /// and null becomes "".
    /// </summary>
    private static string sqlstr(string s)
    {
        return s == null ? "" : s.Replace("'", "''");
    }
    
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The index is stored before rebinding because sx() reads the page index only from the
        // hidden field.
        hfpageidex.Value = e.NewPageIndex.ToString();
        sx();
    }
    protected void shousuo_Click(object sender, EventArgs e)
    {
        // Each filled box adds one condition. The userb_jf bounds form a half-open range [min,
        // max), while both userb_zk bounds are inclusive; jf1 "10" and jf2 "50" give " and
        // userb_jf >=10 and userb_jf < 50".
        string sql = "";
        if (userb_jf1.Text != "")
        {
            sql = sql + " and userb_jf >=" + sqlnum(userb_jf1.Text);
        }
        if (userb_jf2.Text != "")
        {
            sql = sql + " and userb_jf < " + sqlnum(userb_jf2.Text);
        }
        if (userb_zk1.Text != "")
        {
            sql = sql + " and userb_zk>=" + sqlnum(userb_zk1.Text);
        }
        if (userb_zk2.Text != "")
        {
            sql = sql + " and userb_zk<=" + sqlnum(userb_zk2.Text);
        }

        if (tb_key.Text != "")
        {
            // The column name is keyV1's selected value as it stands; only the search text goes
            // through sqlstr.
            sql = sql + " and " + keyV1.SelectedValue + " like '%" + sqlstr(tb_key.Text) + "%'";
        }

        sql = sql + " order by " + orderby.SelectedValue;
        ViewState["sql_ts"] = sql;
        sx();
    }
    #region sx 刷新
    /// <summary>
    /// 刷新
    /// </summary>
    protected void sx()
    {
        // All matching rows are loaded and the GridView pages them in memory, so dt.Rows.Count is
        // the total across all pages.
        DataTable dt = DataAccess2.select_table(tablename, "", "", (string)ViewState["sql_ts"]);
        aaa_cpVsmt_idB_IDV1V0.PageSize = int.Parse(DropDownList1.Text);
        aaa_cpVsmt_idB_IDV1V0.PageIndex = int.Parse(hfpageidex.Value);
        aaa_cpVsmt_idB_IDV1V0.DataSource = dt;
        aaa_cpVsmt_idB_IDV1V0.DataBind();

        int pg = aaa_cpVsmt_idB_IDV1V0.PageCount;
        // The page list is rebuilt as 1..PageCount on each refresh; 45 rows at page size 20 give
        // items "1", "2" and "3".
        DropDownList2.Items.Clear();
        for (int i = 1; i <= pg; i++)
        {
            DropDownList2.Items.Add(i.ToString());
        }


        // One-based number for display, shadowing the page field.
        int page = aaa_cpVsmt_idB_IDV1V0.PageIndex + 1;

        ListItem li = DropDownList2.Items.FindByValue(page.ToString());
        if (li != null)
        {
            li.Selected = true;
        }



        int recordCount;
        recordCount = dt.Rows.Count;
        int pagesize = aaa_cpVsmt_idB_IDV1V0.PageSize;


        // For 45 rows on the second page this reads "共 45 项     当前第 2/3 页 ".
        lb_page.Text = "共 " + recordCount.ToString() + " 项     当前第 " + page.ToString() + "/" + pg + " 页 ";


    }
    #endregion
    protected void aaa_linksBVaaa_linksB_IDV1V0_DataBound(object sender, EventArgs e)
    {
        // Runs after binding; a grid with no rows gets the red "no information" message.
        if (aaa_cpVsmt_idB_IDV1V0.Rows.Count == 0)
        {
            xx.Text = "<br><br><div align=center><font color=red >当前没有信息!</font></div>";
        }
    }
    protected void tj(object sender, EventArgs e)
    {
        Response.Redirect("aaa_linksinsert.aspx");
    }
    protected void select_button(object sender, EventArgs e)
    {
        Button bt = (Button)sender;
        sx();
    }
    protected void SMT_xxnewssort_SelectedIndexChanged(object sender, EventArgs e)
    {
        sx();
    }
    protected void KTIP_Click(object sender, EventArgs e)
    {
        // Shared handler for several action buttons, told apart by ID. It returns the view to div1
        // and, when no users are selected, only refreshes.
        div1.Visible = true;
        div3.Visible = false;
        div2.Visible = false;
        div4.Visible = false;
        div5.Visible = false;
        Button bt = (Button)sender;
        string st = hfid.Value;
        if (st != "")
        {
            if (bt.ID == KTIP.ID)
            {
                userb_update("userb_ipzt=1");
            }
            else if (bt.ID == JZIP.ID)
            {
                userb_update("userb_ipzt=0");

            }
            else if (bt.ID == xgzk.ID)
            {
                userb_update("userb_zk=" + sqlnum(userb_zkV0.Text));
                userb_zkV0.Text = "";
            }
            else if (bt.ID == xgjf.ID)
            {
                // Adds the entered amount to the current userb_jf, whereas the userb_zk branch
                // above overwrites the value.
                userb_update("userb_jf=userb_jf+" + sqlnum(userb_jfV0.Text));
                userb_jfV0.Text = "";
            }
            else if (bt.ID == tb_yhlx.ID)
            {
                // Stores the selected type's display text, not its id.
                userb_update("userlxb_name='" + sqlstr(userlxb_idV11.SelectedItem.Text) + "'");
            }
            else if (bt.ID == bt_czkcz11.ID)
            {

                string hfids = hfid.Value;
                string idlist = "";
                // Drops hfid's trailing comma; the non-empty check above means Length - 1 is at
                // least 0.
                idlist = hfids.Substring(0, hfids.Length - 1);
                Hashtable param = new Hashtable();
                param.Add("@userb_idd1", idlist);
                param.Add("@uczb_je", uczb_je.Text);
                string[] ids = idlist.Split(',');
                // Each id is recharged separately with the same amount, so xx ends up holding only
                // the last call's result.
                foreach (string userb_idd1 in ids)
                {
                    xx.Text = f.admin_uczbUpdate(userb_idd1, uczb_je.Text, "");
                }

                uczb_je.Text = "";
            }


        }
        sx();
    }

    public void userb_update(string key_keyvalue)
    {
        // Sends the SET fragment together with the whole raw id list to WebContext.
        xx.Text = f.bhuserb_update(key_keyvalue, hfid.Value);
    }
    public void xsyhid(Label lb)
    {
        // Each id goes through sqlnum, so the IN list holds only numbers and a non-numeric id
        // becomes 0. Column 1 of every matched row is joined with spaces into the label.
        string[] ids = hfid.Value.TrimEnd(',').Split(',');
        for (int j = 0; j < ids.Length; j++)
        {
            ids[j] = sqlnum(ids[j]);
        }
        DataTable dt = DataAccess2.select_table(tablename, "", "", " and userb_idd1 in(" + string.Join(",", ids) + ")");
        string st = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            st = st + " " + dt.Rows[i][1].ToString();
        }
        lb.Text = "您所设置用户是:" + st;
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Opens the form for the chosen bulk action and lists the selected users in it; the type
        // dropdown is filled only when div4 opens.
        Button bt = (Button)sender;
        div1.Visible = false;
        div3.Visible = false;
        div2.Visible = false;
        div4.Visible = false;
        div5.Visible = false;
        if (bt.ID == bt_zsjf11.ID)
        {
            div3.Visible = true;
            xsyhid(userb_idv2);
        }
        else
            if (bt.ID == bt_xgzk11.ID)
            {

                div2.Visible = true;
                xsyhid(userb_id);
            }
            else
                if (bt.ID == bt_yhlx11.ID)
                {
                    div4.Visible = true;
                    webbs.dropdown(userlxb_idV11, "userlxb", "", "");
                    xsyhid(userb_id3);
                }
                else
                    if (bt.ID == bt_czkcz.ID)
                    {

                        div5.Visible = true;
                        xsyhid(userb_id5);
                    }
    }
    public string ipzt(Object ob)
    {
        // A value of 1 shows as open and anything else as closed; a non-numeric value makes
        // Convert throw.
        int zt = Convert.ToInt32(ob);
        if (zt == 1)
        {
            return "开通";
        }
        else
        {
            return "关闭";
        }
    }
    public string userbzh(Object ob)
    {
        // Zero is shown as a silver placeholder; any other amount gets the yuan suffix.
        double je = Convert.ToDouble(ob);
        if (je == 0)
        {
            return "<font color='Silver'>无</font>";
        }
        else
        {
            return je.ToString() + " 元";
        }
    }
    protected void Button3_Click(object sender, EventArgs e)
    {

        // A throwaway Label is used only to collect the user names, which are then passed with the
        // ids in the redirect.
        Label lb = new Label();
        lb.ID = "yhdy";
        xsyhid(lb);

        Response.Redirect("userzkdy.aspx?idd1=" + hfid.Value + "&name=" + lb.Text);
    }
    protected void lb_click(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        if (lb.ID == "lb_delete")
        {
            // CommandArgument holds the row's key for all three links.
            xx.Text = DataAccess2.delete_one(tablename, lb.CommandArgument);
        }
        else if (lb.ID == "lb_mm")
        {
            // The success message appears only when the returned text contains "成功".
            if (DataAccess2.update_one(tablename, lb.CommandArgument, "userb_pwd", webbs.md5("123456")).IndexOf("成功") != -1)
            {
                xx.Text = webbs.ShowWindow_noback("密码修改成功，密码为：123456");

            }
        }
        else if (lb.ID == "lb_hmd")
        {
            // CommandName carries the row's current userb_zt as "False" or "True", and the handler
            // writes the opposite flag.
            if (lb.CommandName == "False")
            {
                xx.Text = DataAccess2.update_one(tablename, lb.CommandArgument, "userb_zt", "1");
            }
            else
            {
                xx.Text = DataAccess2.update_one(tablename, lb.CommandArgument, "userb_zt", "0");
            }
        }

        sx();
    }
    public string hmd(Object obj)
    {
        string zt;
        zt = obj.ToString();
        // Matches lb_click's convention: "False" shows the blacklist action, anything else shows
        // the release action.
        if (zt.Trim() == "False")
        {
            return "黑名单";
        }
        else
        {
            return "<font color=red>解  除</font>";
        }

    }

    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        sx();
    }
    protected void ddl_pageindex(object sender, EventArgs e)
    {
        // The dropdown is one-based and the grid index zero-based; choosing "3" stores "2".
        hfpageidex.Value = (int.Parse(DropDownList2.Text) - 1).ToString();
        this.xx.Text = DropDownList2.Text;
        sx();
    }
    protected void fq_Click(object sender, EventArgs e)
    {
        // Closes any open action form and returns to the main panel.
        div1.Visible = true;
        div2.Visible = false;
        div3.Visible = false;
        div4.Visible = false;
        div5.Visible = false;
    }
}
