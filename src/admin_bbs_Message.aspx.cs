/*
 * Shows the message list in a paged GridView, filtered by the message-type and store dropdowns,
 * with a panel for editing a reply and a link for deleting a row. The current page index is kept
 * in the hfpageidex hidden field, so it survives postbacks and can also be set by a "page" query
 * value. Each handler that changes the filter, page or data calls sx() to rebind the grid. The
 * reply link loads a row into the messageV1 panel and keeps its key on bt_back, so bt_back_Click
 * can save that row and hide the panel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class admin_bbs_Message : System.Web.UI.Page
{
    WebContext f = new WebContext();
    public string sql = "";
    string tablename = "message";
    string tablekey = "message_id";
    public string color = "red";
    public string str;
    protected void Page_Load(object sender, EventArgs e)
    {
        Session1.Flag = "005";
        if (Request["page"] != null)
        {
            hfpageidex.Value = Request["page"];
        }
        // A non-numeric page value, such as "abc", falls back to page 0 and resets the hidden
        // field so that sx() can parse it.
        try
        {
            page = Convert.ToInt32(hfpageidex.Value);
        }
        catch
        {
            page = 0;
            hfpageidex.Value = "0";
        }
        // Only the first request fills the store dropdown and binds the grid; postbacks depend on
        // their handlers calling sx().
        if (!IsPostBack)
        {
            webbs.dropdown(store_namesV1M, "store", "store_zt", "1", "order by store_id", "全部分店");
            messageV1.Visible = false;
            sx();
        }
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // sx() reads the page index from the hidden field, so the new index has to be stored there
        // first.
        hfpageidex.Value = e.NewPageIndex.ToString();
        page = e.NewPageIndex;
        sx();
    }
    protected void select_Click(object sender, EventArgs e)
    {
        sx();
    }
    protected void sx()
    {
        DataTable dt = f.message_table(message_typeV1.Text, store_namesV1M.Text);
        aaa_cpVsmt_idB_IDV1V0.PageIndex = int.Parse(hfpageidex.Value);
        aaa_cpVsmt_idB_IDV1V0.DataSource = dt;
        aaa_cpVsmt_idB_IDV1V0.DataBind();
        int pagecount = aaa_cpVsmt_idB_IDV1V0.PageCount;
        // PageIndex starts at zero, so an index of 2 out of 5 pages shows as "3/5".
        int pageindexx = aaa_cpVsmt_idB_IDV1V0.PageIndex + 1;
        int rows = dt.Rows.Count;
        int pagesize = aaa_cpVsmt_idB_IDV1V0.PageSize;
        lb_page.Text = "共 " + rows.ToString() + " 项     当前第 " + pageindexx.ToString() + "/" + pagecount + " 页 每页 " + pagesize + " 项";

    }
    protected void aaa_linksBVaaa_linksB_IDV1V0_DataBound(object sender, EventArgs e)
    {
        // With zero rows, the notice is written straight into the response instead of into a
        // control.
        if (aaa_cpVsmt_idB_IDV1V0.Rows.Count == 0)
        {
            Response.Write("<br><br><div align=center><font color=red >当前没有信息!</font></div>");
        }
    }
    protected void select_button(object sender, EventArgs e)
    {
        Button button = (Button)sender;
        str = sql + " " + button.CommandName + " ";
        sx();
    }
    protected void SMT_xxnewssort_SelectedIndexChanged(object sender, EventArgs e)
    {
        sx();
    }

    protected void cz_click(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;


        // The reply link carries the record key in CommandArgument, while the delete link must
        // carry it in CommandName.
        if (lb.ID == "lb_back")
        {
            messageV1.Visible = true;
            webcomm.select_init(messageV1, DataAccess2.select_table(tablename, tablekey, lb.CommandArgument));
            // Keeping the key on bt_back lets the later save postback know which record to update.
            bt_back.CommandArgument = lb.CommandArgument;
        }
        else if (lb.ID == "lb_delete")
        {
            DataAccess2.delete_one(tablename, lb.CommandName);
            sx();
        }

    }
    protected void bt_back_Click(object sender, EventArgs e)
    {
        // A different button wired to this handler only hides the panel and saves nothing.
        if (bt_back.ID == ((Button)sender).ID)
        {
            webcomm.update_update(messageV1, bt_back.CommandArgument);
            sx();
        }

        messageV1.Visible = false;
    }

    /// <summary>
    /// Truncates grid text to 20 characters plus "...", so a 25-character message shows its first
    /// 20; null becomes an empty string.
    /// </summary>
    public string str_substring(object obj)
    {
        string temstirng = "";
        if (obj != null)
            temstirng = obj.ToString();
        if (temstirng.Length > 20)
        {
            return temstirng.Substring(0, 20) + "...";
        }
        else
            return temstirng;
    }
    public int page;

}
