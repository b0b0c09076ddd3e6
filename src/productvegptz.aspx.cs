/*
 * An admin page for one product, chosen in a dropdown, that lists, adds, edits and deletes that
 * product's rows in the vegptz table, with add-on options picked from a checkbox list. On first
 * load it fills the dropdown and checkbox list, selects the product named in the query string, and
 * binds the grid through sx. Before an insert or update, cbl_getvalue packs the ticked checkboxes
 * into two comma-joined fields, and cbl_setvalue unpacks them when a row is loaded for editing.
 * The tj button's text switches it between add mode and modify mode.
 */
using ASP;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using System.Web.Services;//服务
using System.Collections.Generic;//列表
public partial class admin_Product_productvegptz : System.Web.UI.Page
{
    public string sql = "";
    string tablename = "vegptz";
    string tablekey = "vegptz_id";
    string orderby = " order by vegptz_id asc";
    public string str;
    protected void Page_Load(object sender, EventArgs e)
    {
        xx.Text = "";
        div1.ID = tablename + "V1";
        Session1.Flag = "003";

        if (!IsPostBack)
        {
            hfpage.Value = Request["page"];
            webbs.dropdown(veg_idV1, "veg", "veg_sj", "1");
            webbs.ddl_select(veg_idV1, Request["id"], Request["name"]);
            veg_idV2.Text = veg_idV1.Text;
            // The product name is HTML-encoded before it is wrapped in markup.
            veg_name2.Text = "<strong><font color=\"red\">" + HttpUtility.HtmlEncode(veg_idV1.SelectedItem.Text) + "</font></strong>";
            sx();

            webbs.cbl_inti(cbl, "vegfj", "", "");//产品附加            
        }
    }

    protected void sx()
    {
        // Only rows whose veg_id matches the selected product are bound.
        aaa_cpVsmt_idB_IDV1V0.DataSource = DataAccess2.select_table(tablename, "veg_id", veg_idV1.Text);
        aaa_cpVsmt_idB_IDV1V0.DataBind();
    }

    protected void aaa_linksBVaaa_linksB_IDV1V0_DataBound(object sender, EventArgs e)
    {
        if (aaa_cpVsmt_idB_IDV1V0.Rows.Count == 0)
        {
            xx.Text = "<br><br><div align=center><font color=red >当前产品没有套餐信息!</font></div>";
        }
    }

    //修改-删除 样式
    protected void cz_click(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        if (lb.ID == "xg")
        {
            if (lb.Text.IndexOf("修改") != -1)
            {
                tj.Text = "修改";
                tj.CommandName = lb.CommandName;
                // The row's values are loaded into the form first, so vegfj_idV2 is filled before
                // cbl_setvalue reads it.
                webcomm.select_init(div1, lb.CommandName);
                cbl_setvalue();
            }
        }
        else if (lb.ID == "sc")
        {
            DataAccess2.delete_one(tablename, lb.CommandName);
        }
        // The grid is rebound after both loading a row for editing and deleting one.
        sx();
    }

    void cbl_getvalue()
    {
        vegptz_textV2.Text = "";
        vegfj_idV2.Text = "";
        for (int i = 0; i < cbl.Items.Count; i++)
        {
            if (cbl.Items[i].Selected == true)
            {
                vegptz_textV2.Text = cbl.Items[i].Text + "," + vegptz_textV2.Text;
                vegfj_idV2.Text = cbl.Items[i].Value + "," + vegfj_idV2.Text;
            }
        }
        if (vegptz_textV2.Text != "")
        {
            vegptz_textV2.Text = vegptz_textV2.Text.Substring(0, vegptz_textV2.Text.Length - 1);
            vegfj_idV2.Text = vegfj_idV2.Text.Substring(0, vegfj_idV2.Text.Length - 1);
        }
    }
    void cbl_setvalue()
    {
        for (int i = 0; i < cbl.Items.Count; i++)
        {
            if (cbl.Items[i].Selected == true)
            {
                cbl.Items[i].Selected = false;
            }
            // Both sides are wrapped in commas so only whole IDs match: ",12,3," contains ",3,"
            // but not ",1,".
            if (("," + vegfj_idV2.Text + ",").IndexOf("," + cbl.Items[i].Value + ",") != -1)
            {
                cbl.Items[i].Selected = true;
            }

        }
    }



    //添加-修改
    protected void tj_Click(object sender, EventArgs e)
    {
        vegptz_textV2.Text = "";
        vegfj_idV2.Text = "";
        if (tj.Text == "增加")
        {
            cbl_getvalue();
            vegptz_idV2.ID = tablekey;
            xx.Text = webcomm.insert(div1);
        }
        else if (tj.Text == "修改")
        {
            cbl_getvalue();
            vegptz_idV2.ID = tablekey;
            xx.Text = webcomm.update_update(div1, tj.CommandName);
            // After an update, the button goes back to add mode.
            tj.Text = "增加";
        }

        //状态初始化请加
        vegptz_jgV0.Text = "";
        vegptz_nameV0.Text = "";

        for (int i = 0; i < cbl.Items.Count; i++)
        {
            cbl.Items[i].Selected = false;

        }
        sx();

    }
    protected void fh_Click(object sender, EventArgs e)
    {
        Response.Redirect("productmanage.aspx?page=" + hfpage.Value);
    }
    protected void veg_idV1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The redirect reloads the page, so the first-load setup runs again for the newly chosen
        // product.
        Response.Redirect(Request.CurrentExecutionFilePath + "?id=" + HttpUtility.UrlEncode(veg_idV1.Text) + "&name=" + HttpUtility.UrlEncode(veg_idV1.SelectedItem.Text) + "&page=" + HttpUtility.UrlEncode(hfpage.Value));
    }
    protected void next_Click(object sender, EventArgs e)
    {
        // The modulo wraps the selection from the last product back to the first.
        veg_idV1.SelectedIndex = (veg_idV1.SelectedIndex + 1) % veg_idV1.Items.Count;
        veg_idV1_SelectedIndexChanged(null, null);
    }
}
