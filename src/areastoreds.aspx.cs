/*
 * An admin page for the storeds table that lists rows in a paged grid and lets the user add, edit,
 * delete and switch them on or off. Rows are filtered by either an addressid or an id query value.
 * Page_Load sets up the page number and the store id box, then sx rebinds the grid. Every handler
 * ends by calling sx, so the grid shows the change.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class admin_area_areastoreds : System.Web.UI.Page
{
    WebContext f = new WebContext();
    private string tablename = "storeds";
    private string tablekey = " storeds_id ";
    public string str;
    public int row = 0;
    protected void Page_Load(object sender, EventArgs e)
    {
        div1.ID = this.tablename + "V";
        Session1.Flag = "004";
        xx.Text = "";
        // This runs on every request, postbacks included, so the store id box keeps following the
        // query string's id.
        if (Request["id"] != "")
        {
            store_idV2.Text = Request["id"];
        }

        if (this.IsPostBack == false)
        {
            if (Request["page"] != null && Request["page"] != "")
            {
                hfpageidex.Value = Request["page"];
            }
            else
            {
                hfpageidex.Value = "1";
            }

            sx();
            webbs.dropdown(storedssx_idV1, "storedssx", "", "");
            store_idV2.Text = Request["id"];
        }
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // NewPageIndex counts from 0 but the hidden field stores the page from 1; for example
        // NewPageIndex 2 is stored as "3", and sx subtracts 1 again.
        hfpageidex.Value = (1 + e.NewPageIndex).ToString();
        sx();
    }
    protected void sx()
    {
        aaa_cpVsmt_idB_IDV1V0.PageIndex = int.Parse(hfpageidex.Value) - 1;
        DataTable dt = new DataTable();
        // addressid wins over id. If neither is present or the value fails to parse, dt stays
        // empty and the DataBound handler shows the no-data message.
        if (!string.IsNullOrEmpty(Request["addressid"]))
        {
            long addressid;
            if (long.TryParse(Request["addressid"], out addressid))
            {
                dt = DataAccess2.select_table2(this.tablename, "storedssx", "storedssx_id", "a.*,b.storedssx_name", " and addressb_id=" + addressid, " storeds_order ");
            }
        }
        else if (!string.IsNullOrEmpty(Request["id"]))
        {
            long storeid;
            // This parses the box text, not the query value, so only numeric text reaches the
            // filter clause.
            if (long.TryParse(store_idV2.Text, out storeid))
            {
                dt = DataAccess2.select_table2(this.tablename, "storedssx", "storedssx_id", "a.*,b.storedssx_name", " and store_id=" + storeid, " storeds_order ");
            }
        }

        aaa_cpVsmt_idB_IDV1V0.DataSource = dt;
        aaa_cpVsmt_idB_IDV1V0.DataBind();

    }
    protected void aaa_linksBVaaa_linksB_IDV1V0_DataBound(object sender, EventArgs e)
    {

        // xx is cleared at the top of Page_Load, so the message only appears for an empty bind in
        // this request.
        if (aaa_cpVsmt_idB_IDV1V0.Rows.Count == 0)
        {
            xx.Text = "<br><br><div align=center><font color=red >当前没有信息!</font></div>";
        }
    }
    protected void cz_click(object sender, EventArgs e)
    {
        // The button's ID picks the action, and its CommandName carries the row key.
        LinkButton link = (LinkButton)sender;

        if (link.ID == "xg")
        {
            tj.Text = "修改";
            tj.CommandName = link.CommandName;
            webcomm.select_init(div1, link.CommandName);
        }

        else if (link.ID == "sc")
        {
            DataAccess2.delete_one(this.tablename, link.CommandName);
        }
        else if (link.ID == "kg")
        {
            // "开通" text sets storeds_zt to 1 and any other text sets it to 0, which matches the
            // labels veg_sj gives.
            if (link.Text.IndexOf("开通") != -1)
            {
                DataAccess2.update_one(this.tablename, link.CommandName, "storeds_zt", "1");
            }
            else
            {
                DataAccess2.update_one(this.tablename, link.CommandName, "storeds_zt", "0");
            }
        }
        sx();

    }




    protected void tj_Click1(object sender, EventArgs e)
    {
        // tj.Text holds the form mode: "修改" after an edit is picked, and it resets to "增加" once
        // the update is submitted.
        if (tj.Text == "增加")
        {
            xx.Text = webcomm.insert(div1);
        }
        else if (tj.Text == "修改")
        {

            xx.Text = webcomm.update_update(div1, tj.CommandName);
            tj.Text = "增加";
        }
        sx();
    }
    public string veg_sj(object ob)
    {
        // Null or DBNull is treated as off, so the button offers "开通".
        if (ob == null || ob == DBNull.Value) return "开通";

        if (Convert.ToBoolean(ob))
        {
            return "关闭";
        }
        else
        {
            return "开通";
        }
    }
    public string veg_sj1(object ob)
    {
        if (ob == null || ob == DBNull.Value) return "<font color=\"red\">关闭</font>";

        if (Convert.ToBoolean(ob))
        {
            return "<font color=\"blue\">开通</font>";
        }
        else
        {
            return "<font color=\"red\">关闭</font>";
        }
    }
}
