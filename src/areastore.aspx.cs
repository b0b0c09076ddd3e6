/*
 * An ASP.NET admin page that lists the rows of the store table in a grid, with per-row links to
 * edit, delete or open/close a store, and a button that saves an edit. Page_Load binds the grid
 * only on the first request. cz_click and tj_Click1 each act on the row key held in a CommandName
 * and then rebind through sx. The veg_sj helpers turn the stored status into link text and a
 * coloured label.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public partial class admin_area_areastore : System.Web.UI.Page
{
    WebContext f = new WebContext();
    public string sql = "";
    private string tablename = "store";
    public string str;
    public int row;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Set to tablename + "V1", i.e. "storeV1", on every request, before any click handler
        // runs.
        div1.ID = tablename + "V1";        
        // Cleared on every request, so a message shows only for the action that produced it.
        xx.Text = "";
        Session1.Flag = "004";
        if (!IsPostBack)
        {
            // Postbacks skip this; each handler calls sx itself after changing data.
            sx();

        }
    }
    protected void sx()
    {
        aaa_cpVsmt_idB_IDV1V0.DataSource = DataAccess2.select_table(tablename);
        aaa_cpVsmt_idB_IDV1V0.DataBind();
    }
    protected void aaa_linksBVaaa_linksB_IDV1V0_DataBound(object sender, EventArgs e)
    {
        if (aaa_cpVsmt_idB_IDV1V0.Rows.Count == 0)
        {
            xx.Text = "<br><br><div align=center><font color=red >当前没有信息!</font></div>";
        }
    }
    protected void cz_click(object sender, EventArgs e)
    {
        LinkButton link = (LinkButton)sender;
        // One handler serves three link buttons, told apart by ID; CommandName carries the row
        // key.
        if (link.ID == "xg")
        {
            tj.Text = "修改";
            tj.CommandName = link.CommandName;
            webcomm.select_init(div1, link.CommandName);
        }
        else if (link.ID == "sc")
        {
            if (link.CommandName == "51")
            {
                Response.Write(webbs.ShowWindow("该分店是系统必须保留的，不能删除，您可以选择改其资料！"));
                return;
            }
            // Deletion is refused while any storeds row still has this store_id.
            if (DataAccess2.select_bool("storeds", "store_id", link.CommandName, ""))
            {
                Response.Write(webbs.ShowWindow("请先删除该分店的所有大厦,再删除该分店！"));
                return;
            }
            // The rows in vegsell and vegsell1 for this store are deleted first, then the store
            // row itself.
            DataAccess2.delete(_table.vegsell, _vegsell.store_id, link.CommandName);
            DataAccess2.delete("vegsell1", _vegsell.store_id, link.CommandName);
            DataAccess2.delete_one(tablename, link.CommandName);
        }
        else if (link.ID == "kg")
        {
            // The link text comes from veg_sj, so "开通" sets store_zt to 1, and anything else sets
            // it to 0.
            if (link.Text.IndexOf("开通") != -1)
            {
                DataAccess2.update_one(tablename, link.CommandName, "store_zt", "1");

            }
            else
            {
                DataAccess2.update_one(tablename, link.CommandName, "store_zt", "0");
            }
        }
        sx();
    }
    protected void tj_Click1(object sender, EventArgs e)
    {
        // The button is in add mode ("增加") unless an "xg" click switched it to edit mode, and
        // saving an edit switches it back.
        if (tj.Text == "增加")
        {
            xx.Text = "单店版不允许增加分店！";
            return;
        }
        else if (tj.Text == "修改")
        {
            xx.Text = (webcomm.update_update(div1, tj.CommandName));
            tj.Text = "增加";
        }
        sx();
    }
    public string veg_sj(object ob)
    {
        // A null or DBNull status counts as closed. With true, the link reads "关闭" and veg_sj1
        // shows a blue "开通".
        if (ob == null || ob == System.DBNull.Value)//开通
        { return "开通"; }
        else if(Convert.ToBoolean(ob))
        {
            return "关闭";
        }
        return "开通";
    }
    public string veg_sj1(object ob)
    {
        if (ob == null || ob == System.DBNull.Value)
        { return "<font color=\"red\">关闭</font>"; }
        else if (Convert.ToBoolean(ob))
        {
            return "<font color=\"blue\">开通</font>";
        }
        return "<font color=\"red\">关闭</font>";
    }
}
