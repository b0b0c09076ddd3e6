/*
 * Admin page that lists records, filtered by a date range on uczb_yxdate, a status value and a zh
 * value, and lets the admin delete them, toggle them, or create them in batches. Filters travel in
 * the query string: on the first GET they are copied into the controls, tjsql turns them into a
 * condition fragment kept in hf_tj, and sx passes that fragment with the paging controls to
 * webbs.rp_sx. Every action ends with a redirect to url(), so the list is always rebuilt from the
 * query string by the next GET.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class admin_ause_uzxczgl : System.Web.UI.Page
{
    public int row;
    private WebContext f = new WebContext();
    protected void Page_Load(object sender, EventArgs e)
    {
     
        xx.Text = "";
        Session1.Flag = "002";
        if (!IsPostBack)
        {

            // An empty page value is skipped because sx parses hfpageindex with Int32.Parse, and
            // an empty string would throw.
            if (Request["page"] != null && Request["page"] != "")
            {
                hfpageindex.Value = Request["page"];
            }
            if (Request["yx1"] != null)
            {
                uczb_yxdate1.Text = Request["yx1"];
            }
            if (Request["yx2"] != null)
            {
                uczb_yxdate2.Text = Request["yx2"];
            }
            if (Request["zt"] != null)
            {
                // FindByValue keeps a zt value that is not in the list from throwing; the default
                // selection stays instead.
                ListItem item = uczb_ztV2.Items.FindByValue(Request["zt"]);
                if (item != null)
                {
                    uczb_ztV2.SelectedValue = item.Value;
                }
            }
            if (Request["zh"] != null)
            {
                uczb_zhV0.Text = Request["zh"];
            }
            // This must run after the controls are filled from the query string, since tjsql reads
            // those controls.
            hf_tj.Value = tjsql();
            // The batch-create date defaults to today plus 180 days.
            uczb_yxdate.Text = DateTime.Now.Date.AddDays(180).Date.ToShortDateString();
            sx();

        }
    }
    protected void sx()
    {
        //表名变量|每页显示数量|记录数Label|页码Hidden|索引页面DDL|页码Label|总页码Label|上一页|下一页|数据展示控制器|页面|总页码DDL

        webbs.rp_sx(f.buczb_select(hf_tj.Value), 10, itemcount, Int32.Parse(hfpageindex.Value), ddl_page, pageindex, pagecount, prepage, nextpage, rp, url(), pagets);


    }
    public string url()
    {
        // The page number is not part of this URL, so a search starts without it and callers that
        // keep their position append &page= themselves.
        return Request.CurrentExecutionFilePath
            + "?yx1=" + HttpUtility.UrlEncode(uczb_yxdate1.Text)
            + "&yx2=" + HttpUtility.UrlEncode(uczb_yxdate2.Text)
            + "&zt=" + HttpUtility.UrlEncode(uczb_ztV2.SelectedValue)
            + "&zh=" + HttpUtility.UrlEncode(uczb_zhV0.Text);
    }
    protected void shousuo_Click(object sender, EventArgs e)
    {
        hf_tj.Value = tjsql();
        Response.Redirect(url());
    }
    /// <summary>
    /// Each clause is put in front of tj, so the result reads zh, zt, yx2, yx1 in that order. Every
    /// clause starts with " and" and text values have their quotes doubled, e.g. zh O'B gives " and
    /// uczb_zh='O''B'".
    /// </summary>
    private string tjsql()
    {
        string tj = "";
        if (uczb_yxdate1.Text != "")
        {
            tj = " and  uczb_yxdate>='" + uczb_yxdate1.Text.Replace("'", "''") + "' " + tj;
        }
        if (uczb_yxdate2.Text != "")
        {
            tj = " and uczb_yxdate<='" + uczb_yxdate2.Text.Replace("'", "''") + "' " + tj;
        }
        if (uczb_ztV2.SelectedValue.Trim() != "")
        {
            tj = " and uczb_zt=" + uczb_ztV2.SelectedValue + "" + tj;
        }
        if (uczb_zhV0.Text != "")
        {
            tj = " and uczb_zh='" + uczb_zhV0.Text.Replace("'", "''") + "'" + tj;
        }
        return tj;
    }
    protected void lb_clike(object sender, EventArgs e)
    {
        Button bt = (Button)sender;
        // The clicked button's ID chooses the action, its CommandArgument carries the record key,
        // and the redirect keeps the current page.
        if (bt.ID == "lb_cz")
        {
            xx.Text = f.buczb_delete(bt.CommandArgument);
        }
        else if (bt.ID == "bt_ty")
        {
            // The button text comes from czzt, so "停用" appears for every status except 2.
            if (bt.Text == "停用")
            {
                xx.Text = f.DisableUczb(bt.CommandArgument);
            }
            else
            {
                xx.Text = f.EnableUczb(bt.CommandArgument);
            }
        }
        Response.Redirect(url() + "&page=" + Request["page"]);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
         // int.Parse throws on non-numeric input, and a count of zero or less inserts nothing.
         // Each insert gets the date, client IP, amount, the Admin_name cookie and the ws value.
         int count = int.Parse(uczb_count.Text);
        for (int i = 0; i < count; i++)
        {
             f.buczb_insert(uczb_yxdate.Text, Request.UserHostAddress,uczb_je.Text, f.cookle_select("Admin_name"),int.Parse(ws.SelectedValue));
        }
        Response.Redirect(url());
    }
    public string zt(object ob)
    {
        string str = ob.ToString();
        // The labels for 1 and 2 carry font markup, so the output is meant to be rendered as HTML;
        // any unlisted status gives an empty string.
        if (str == "0")
        {
            str = "已充";
        }
        else if (str == "1")
        {
            str = "<font color=blue>未充</font>";
        }
        else if (str == "2")
        {
            str = "<font color=red>停用</font>";
        }
        else
        {
            str = "";
        }

        return str;
    }
    /// <summary>
    /// 选择状态
    /// </summary>
    public string czzt(object ob)
    {
        // This returns the opposite action: status 2 gives "启用", and every other status gives
        // "停用".
        string str = ob.ToString();
        if (str == "2")
        {
            str = "启用";
        }
        else
        {
            str = "停用";
        }

        return str;
    }
   
    protected void pagets_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The chosen text of ddl_page becomes the page number in the redirect.
        Response.Redirect(url() + "&page=" + ddl_page.Text);
    }
    
}
