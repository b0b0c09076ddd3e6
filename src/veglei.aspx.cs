/*
 * Edits two lists on one page: the veglei table in one grid and the sellclass table in another.
 * Each form's button text is its mode flag, so "增加" (add) inserts, while "修改" (modify) updates the
 * row whose key sits in the button's CommandName; row links delete a row or load it into its form
 * in modify mode.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class admin_Product_veglei : System.Web.UI.Page
{
    public string str;
    public string sql = "";
    string tablename = "veglei";
    string tablekey = "veglei_id";
    string orderby = " order by veglei_id asc";


    protected void Page_Load(object sender, EventArgs e)
    {

        Session1.Flag = "003";
        // Page_Load runs on every request, postbacks included, so the container has this ID before
        // the click handlers pass it to webcomm.
        DIV1.ID = tablename + "V1";
        if (!IsPostBack)
        {
            sx();
            binddata();
        }

    }


    static int pageindex;

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        pageindex = e.NewPageIndex;
        // Setting PageIndex alone does not redraw, so sx() rebinds the veglei grid to show the
        // chosen page.
        this.aaa_cpVsmt_idB_IDV1V0.PageIndex = e.NewPageIndex;
        sx();
    }



    protected void binddata()
    {
        this.aaa_cpVsmt_idB_IDV1V1.DataSource = DataAccess2.select_table("sellclass");
        this.aaa_cpVsmt_idB_IDV1V1.DataBind();
    }

    protected void sx()
    {
        this.aaa_cpVsmt_idB_IDV1V0.DataSource = DataAccess2.select_table(tablename);
        this.aaa_cpVsmt_idB_IDV1V0.DataBind();
    }

    protected void aaa_linksBVaaa_linksB_IDV1V0_DataBound(object sender, EventArgs e)
    {
        if (this.aaa_cpVsmt_idB_IDV1V0.Rows.Count == 0)
        {
            // Response.Write puts this notice ahead of the page markup, not inside the grid.
            Response.Write("<br><br><div align=center><font color=red >当前没有信息!</font></div>");
        }
    }

    /// <summary>
    /// One handler serves both forms, told apart by the sender's ID: the first branch edits
    /// sellclass, the second veglei.
    /// </summary>
    protected void tj_Click(object sender, EventArgs e)
    {

        Button bt = (Button)sender;
        if (bt.ID == this.bt_ok.ID)
        {
            #region 修改和添加
            if (bt.Text == "增加")
            {
                webcomm.insert(this.sellclassV0);
            }
            else
            {
                webcomm.update_update(this.sellclassV0, bt.CommandName);
                // Resetting the text returns the form to add mode, so the next submit inserts
                // instead of updating the same key again.
                bt.Text = "增加";
                this.sellclass_nameV0.Text = "";
            }
            #endregion
            binddata();
        }
        else if (bt.ID == this.tj.ID)
        {
            #region 修改和添加
            if (bt.Text == "增加")
            {
                webcomm.insert(DIV1);
            }
            else
            {
                webcomm.update_update(DIV1, bt.CommandName);
                bt.Text = "增加";
                this.veglei_nameV0.Text = "";
            }
            #endregion
            sx();
        }

    }

    protected void delete_click(object sender, EventArgs e)
    {
        LinkButton lkbt = (LinkButton)sender;

        // The link's ID picks the table and the action, and CommandName holds the row key in every
        // case.
        if (lkbt.ID == "delete")
        {
            DataAccess2.delete_one(tablename, lkbt.CommandName);
        }
        else if (lkbt.ID == "update")
        {
            this.tj.Text = "修改";
            this.tj.CommandName = lkbt.CommandName;
            webcomm.select_init(DIV1, lkbt.CommandName);
        }
        else if (lkbt.ID == "delete0")
        {
            DataAccess2.delete_one("sellclass", lkbt.CommandName);
        }
        else if (lkbt.ID == "update0")
        {
            this.bt_ok.Text = "修改";
            this.bt_ok.CommandName = lkbt.CommandName;
            webcomm.select_init(this.sellclassV0, lkbt.CommandName);
        }
        // Both grids rebind whichever link was clicked, so a deletion shows at once.
        binddata();
        sx();

    }

}
