/*
 * Drives an admin order list page whose filter lives in three places: the hidden field hfsql_ts
 * holds a SQL fragment, the cookie "order_lstj" holds the raw filter values, and the "key" query
 * string parameter holds the caption. A search click builds the fragment with tjsql, saves the raw
 * values with tjv and redirects to url(). The next load rebuilds the fragment from the cookie only
 * when "key" is present, and sx then binds the paged rows. Small helpers format status and
 * discount columns for the row template.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public partial class admin_order_orderlslist : System.Web.UI.Page
{
    WebContext f = new WebContext();
    public int xh = 0;
    public string aaa = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Session1.Flag = "001";
        if (!IsPostBack)
        {
            webbs.dropdowncx(dtime_V1, 2);
            webbs.dropdowncx(storegs_V1, 3);
            webbs.dropdowncx(orderztbV1, 4);
            // Starts at 10, but TryParse sets pnum to 0 when parsing fails, so the dropdown is
            // only changed when a number was given.
            int pnum = 10;
            if (int.TryParse(Request["pagesize"], out pnum))
            {
                webbs.ddl_select(pagets, pnum.ToString(), pnum.ToString());
            }
            if (int.TryParse(Request["page"], out pnum))
            {
                hfpageindex.Value = pnum.ToString();
            }
            key.Text = orderb_date1.Text + "至" + orderb_date2.Text + "  " + dtime_V1.SelectedItem.Text + "  " + storegs_V1.SelectedItem.Text + "  ";
            key.Text = key.Text + orderby.SelectedItem.Text + "    " + orderztbV1.SelectedItem.Text + "    " + keyV1.SelectedItem.Text + " 关键字：“" + tb_key.Text + "”　　订单列表";

            // A request without "key" is a fresh visit, so the saved filter is cleared and the
            // default newest-first order is used.
            if (string.IsNullOrEmpty(Request["key"]))
            {
                f.cookle_init("order_lstj", null, 0);
            }
            else
            {
                // Encoded here because url() decodes it again, so the caption survives the
                // redirect round trip without being encoded twice.
                key.Text = HttpUtility.HtmlEncode(Request["key"]);
            }
            // tjsql returns null for a missing or malformed cookie, and that null falls through to
            // the default ordering.
            string tj = string.IsNullOrEmpty(Request["key"]) ? null : tjsql(f.cookle_select("order_lstj"));
            if (!string.IsNullOrEmpty(tj))
            {
                hfsql_ts.Value = tj;
            }
            else
            {
                hfsql_ts.Value = " order by orderb_bm desc ";
            }
            sx();
        }
    }
    /// <summary>
    /// Rebuilds this page's link with the current fragment, page size and caption, so paging and
    /// redirects keep the active filter.
    /// </summary>
    public string url()
    {
        return Request.CurrentExecutionFilePath + "?tj=" + HttpUtility.UrlEncode(hfsql_ts.Value) + "&pagesize=" + pagets.SelectedValue + "&key=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(key.Text));
    }
    void sx()
    {
        int pageSize = 0;
        if (Request["Pagesize"] != null && Request["pagesize"] != "")
        {
            int.TryParse(Request["pagesize"], out pageSize);
        }
        // A missing, unparsable, zero or negative size falls back to 10 rows per page.
        if (pageSize <= 0) { pageSize = 10; }
        // The page index comes from the hidden field, which Page_Load may have set from the "page"
        // query parameter.
        webbs.rp_sx(f.bhorderlist(hfsql_ts.Value,"orderlsb", "1,2,3,4,5,6"), pageSize, itemcount, int.Parse(hfpageindex.Value), this.ddl_page, pageindex, pagecount, prepage, nextpage, rp, url(),pagets);
        f.tjmoney(rp, count_czk, count_xj, count);
    }
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        Response.Redirect(url());
    }


    protected void pagets_SelectedIndexChanged(object sender, EventArgs e)
    {
        Response.Redirect(url());
    }

    /// <summary>
    /// Reverses tjv: the stored value must split into exactly seven parts, and each part is
    /// URL-decoded before the fragment is built.
    /// </summary>
    private string tjsql(string stored)
    {
        if (string.IsNullOrEmpty(stored)) return null;
        string[] v = stored.Split('|');
        if (v.Length != 7) return null;
        for (int i = 0; i < v.Length; i++)
        {
            v[i] = HttpUtility.UrlDecode(v[i]) ?? "";
        }
        return tjsql(v[0], v[1], v[2], v[3], v[4], v[5], v[6]);
    }

    /// <summary>
    /// URL-encoding each value turns any '|' inside it into "%7c", so the '|' separators stay
    /// unambiguous. For example, "a|b" and "c" are stored as "a%7cb|c".
    /// </summary>
    private static string tjv(params string[] v)
    {
        for (int i = 0; i < v.Length; i++)
        {
            v[i] = HttpUtility.UrlEncode(v[i] ?? "");
        }
        return string.Join("|", v);
    }

    /// <summary>
    /// Returns a fragment that starts with " and ..." conditions and ends with " order by ...".
    /// Each dropdown value must match an existing list item, and any unknown value makes the whole
    /// result null.
    /// </summary>
    private string tjsql(string date1, string date2, string dtime, string store, string keyField, string keyWord, string sort)
    {
        String sql_ts = "";
        string sqltj_key = "";
        string sqltj_dtime = "";
        string keyText = keyWord.Replace("'", "''");
        if (date1 != "")
        {
            sql_ts = sql_ts + " and orderb_date>='" + date1.Replace("'", "''") + "'";
        }
        if (date2 != "")
        {
            sql_ts = sql_ts + " and orderb_date<='" + date2.Replace("'", "''") + "'";
        }
        if (dtime != "")
        {
            ListItem dt = dtime_V1.Items.FindByValue(dtime);
            if (dt == null) return null;
            // An item whose text contains "--" matches every active dtime name with that
            // dtime_swxw value, through a subquery. Any other item matches its own value only.
            if (dt.Text.IndexOf("--") != -1)
            {
                sqltj_dtime = "select dtime_name from dtime where dtime_zt=1 and dtime_swxw=" + dt.Value;
            }
            else
            {
                sqltj_dtime = "'" + dt.Value.Replace("'", "''") + "'";
            }

            sql_ts = sql_ts + " and dtime_name in(" + sqltj_dtime + ")";
        }
        if (store != "")
        {
            ListItem st = storegs_V1.Items.FindByValue(store);
            if (st == null) return null;
            sql_ts = sql_ts + "  and (orderb_dz like '%" + st.Text.Replace("'", "''") + "%' or a.store_id=" + st.Value + ")";
        }
        if (keyWord != "")
        {
            // "all" ORs every keyV1 field except the first item. For fields A and B this builds "B
            // like '%k%' or A like '%k%' or ", and the trailing "or" is then cut off.
            if (keyField == "all")
            {
                for (int i = 1; i < keyV1.Items.Count; i++)
                {
                    sqltj_key = keyV1.Items[i].Value + " like '%" + keyText + "%' or " + sqltj_key;
                }
                if (sqltj_key.Trim().Length > 0)
                {
                    sqltj_key = sqltj_key.Trim().Substring(0, sqltj_key.Length - 3);
                    sql_ts = sql_ts + " and (" + sqltj_key + ")";
                }
            }
            else
            {
                ListItem kf = keyV1.Items.FindByValue(keyField);
                if (kf == null) return null;
                sql_ts = sql_ts + " and " + kf.Value + " like '%" + keyText + "%'";
            }
        }
        // The sort value is required. An unmatched value rejects the whole filter.
        ListItem ob = orderby.Items.FindByValue(sort);
        if (ob == null) return null;
        sql_ts = sql_ts + " order by " + ob.Value;
        return sql_ts;
    }

    protected void shousuo_Click(object sender, EventArgs e)
    {
        // A null result, from an unmatched dropdown value, falls back to the default newest-first
        // order.
        String sql_ts = tjsql(orderb_date1.Text, orderb_date2.Text, dtime_V1.SelectedValue, storegs_V1.SelectedValue, keyV1.SelectedValue, tb_key.Text, orderby.SelectedValue);
        if (sql_ts == null)
        {
            sql_ts = " order by orderb_bm desc ";
        }
        hfsql_ts.Value = sql_ts;
        key.Text = orderb_date1.Text + " 至 " + orderb_date2.Text + "  " + dtime_V1.SelectedItem.Text + "  " + storegs_V1.SelectedItem.Text + "  ";
        key.Text = key.Text + orderby.SelectedItem.Text + "    " + orderztbV1.SelectedItem.Text + "    " + keyV1.SelectedItem.Text + " 关键字：＂" + tb_key.Text + "＂　　订单列表";
        Session["tj"] = sql_ts;
        // The raw values are saved rather than the SQL, so the next load rebuilds the fragment
        // through tjsql and its item checks.
        f.cookle_init("order_lstj", tjv(orderb_date1.Text, orderb_date2.Text, dtime_V1.SelectedValue, storegs_V1.SelectedValue, keyV1.SelectedValue, tb_key.Text, orderby.SelectedValue), 60);

        // The redirect carries "key", which tells Page_Load to restore the filter from the cookie.
        Response.Redirect(url());
    }
    /// <summary>
    /// Maps status codes "1" to "5" to their action labels. Any other code gives an empty string.
    /// </summary>
    public string ztcz(object obj)
    {
        string orderb_zt=obj.ToString ();
        switch (orderb_zt)
        {
            case "1":
                return "确定";
            case "2":
                return "配送";
            case "3":
                return "结帐";
            case "4":
                return "转出";
            case "5":
                return "删除";
            default:
                return "";
        }
    }
    /// <summary>
    /// The CommandArgument and the admin cookie value are passed to f.bhorderlsb_delete, then the
    /// page reloads with the same filter.
    /// </summary>
    protected void clickzt(object sender, EventArgs e)
    {
        LinkButton lbtn = (LinkButton)sender;
        f.bhorderlsb_delete(lbtn.CommandArgument, f.cookle_select(_admin.admin_name));
        Response.Redirect(url());
    }
    /// <summary>
    /// True only for status codes "1", "2" and "3".
    /// </summary>
    public bool qxztvi(object obj)
    {
        string orderb_zt = obj.ToString();
        switch (orderb_zt)
        {
            case "1":
                return true;
            case "2":
                return true;
            case "3":
                return true;
            default:
                return false;
        }
    }
    /// <summary>
    /// A value of 1, or one that fails to parse, shows "无". Otherwise the rate is scaled by ten, so
    /// 0.8 shows "8".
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
        else
        {
            return (zk * 10).ToString();
        }
    }
}
