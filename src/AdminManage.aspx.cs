/*
 * Lists admin records in a repeater, optionally filtered by a level number kept in a hidden field,
 * and gives each row link buttons to view, delete or edit permissions. Delete and edit require the
 * current admin's level number to be lower than the target's. Editing hides the list and shows a
 * panel whose items are enabled only when listed in f's Admin_manage value; Button1 then saves
 * that panel. Because the filter lives in the hidden field, every rebind reuses it across
 * postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class admin_SystemManage_AdminManage : System.Web.UI.Page
{
    public int row = 0;
    WebContext f = new WebContext();
    protected void Page_Load(object sender, EventArgs e)
    {
        div1.ID = "AdminV1";
        xx.Text = "";
        if (!Page.IsPostBack)
        {
            // Hidden only on the first load; on postbacks its visibility carries over from view
            // state.
            div1.Visible = false;
            sx();
        }
    }

    /// <summary>
    /// 刷新
    /// </summary>
    public void sx()
    {
        int level;
        string where = "";
        // An empty or non-numeric value leaves the filter empty, listing all admins; "3" yields "
        // and admincl_id='3'".
        if (int.TryParse(hfsql.Value, out level))
            where = " and admincl_id='" + level.ToString() + "'";
        rp.DataSource = DataAccess2.select_table("admin", "", "", where);
        rp.DataBind();
    }

    protected void lb_clike(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        int cl_id=0;
        int admincl_id = 0;
        cl_id = new admincz().admincl_id();//管理员级别
        // int.Parse throws if CommandName is not numeric.
        admincl_id=int.Parse(lb.CommandName);//目标管理员级别
        Response.Write(cl_id.ToString()+"fd"+admincl_id.ToString()); 
        if (lb.ID == "lb_ck")
        {
           
            Response.Redirect("adminxxck.aspx?name=" + lb.CommandArgument);
        }
        else
        {
            // A lower number ranks higher: current 2 may act on target 3, but not on 2 or 1.
            if (cl_id >= admincl_id)
            {
                xx.Text = webbs.ShowWindow("权限不足！");
                return;
            }
            if (lb.ID == "lb_sc")
            {
                xx.Text = DataAccess2.delete_one("admin", lb.CommandArgument);
            }
            else if (lb.ID == "lb_sz")
            {
                Response.Write( f.cookle_select("Admin_manage") + "..." + lb.CommandName);
                rp.Visible = false;
                div1.Visible = true;
                admin_name.Text = lb.CommandArgument;
                foreach (ListItem li in admin_manageVC.Items)
                {
                    // The wrapping commas match whole entries: in ",1,12,", value "12" matches but
                    // "2" does not.
                    if (("," + f.cookle_select("Admin_manage") + ",").IndexOf("," + li.Value + ",") != -1)
                    {
                        li.Enabled = true;
                    }
                    else
                    {
                        li.Enabled = false;
                    }
                }
                // Holds the admin_id found by name, which Button1_Click passes to the update.
                Button1.CommandName = DataAccess2.select_one("admin", "admin_id", "admin_name", lb.CommandArgument, "");
                webcomm.select_init(div1, Button1.CommandName);
            }
        }
        // A refused action returns above and skips this rebind.
        sx();
    }
    protected void shousuo_Click(object sender, EventArgs e)
    {
        if (admincl_idV2.SelectedValue.Trim() != "")
            hfsql.Value = admincl_idV2.SelectedValue.Trim();
        else
            hfsql.Value = "";
        rp.Visible = true;
        div1.Visible = false;
        sx();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        rp.Visible = true;
        div1.Visible = false;
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        xx.Text = webcomm.update_update(div1 ,((Button)sender).CommandName);
        rp.Visible = true;
        div1.Visible = false;
    }

   
}
