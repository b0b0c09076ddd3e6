/*
 * Shows three levels of address records, each in its own repeater. Level one is bound on the first
 * load. Clicking a level-one entry stores its id in hd_rp1 and binds level two to that parent, and
 * a level-two entry does the same for level three through hd_rp2. The toggle handler flips one
 * record's IsOpen field and then rebinds the level named by the button's ToolTip. Because the
 * hidden fields keep the selected parents across postbacks, levels two and three can be rebound
 * after a toggle.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Security.Cryptography;

public class admin_area_areaAddress : System.Web.UI.Page, IRequiresSessionState
{
    protected HtmlHead Head1;
    protected Repeater rp_address;
    protected HtmlGenericControl sp_text1;
    protected HtmlGenericControl div_title1;
    protected Repeater rp_address1;
    protected HtmlGenericControl sp_text2;
    protected HtmlGenericControl div_title2;
    protected Repeater rp_address2;
    protected Label xx;
    protected ASP.admin_inc_session_ascx Session1;
    protected HiddenField hd_rp1;
    protected HiddenField hd_rp2;
    protected HtmlForm form1;

    public int rowcount = 0;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            this.BindData();
        }
    }
    /// <summary>
    /// 绑定一级
    /// </summary>
    private void BindData()
    {
        rp_address.DataSource = DataAccess2.select_table(_table.addressb, _addressb.addressb_Level,"1");
        rp_address.DataBind();
    }
    /// <summary>
    /// 绑定二级
    /// </summary>
    private void BindData1()
    {
        int parentId;
        // If the hidden field is empty or not numeric, parentId stays 0, so the filter becomes
        // ParentID=0.
        int.TryParse(hd_rp1.Value, out parentId);
        rp_address1.DataSource = DataAccess2.select_table(_table.addressb, _addressb.addressb_Level, "2", " and " + _addressb.addressb_ParentID + "=" + parentId);
        rp_address1.DataBind();
    }
    /// <summary>
    /// 绑定三级
    /// </summary>
    private void BindData2()
    {
        int parentId;
        int.TryParse(hd_rp2.Value, out parentId);
        rp_address2.DataSource = DataAccess2.select_table(_table.addressb, _addressb.addressb_Level, "3", " and " + _addressb.addressb_ParentID + "=" + parentId);
        rp_address2.DataBind();
    }
    protected void lb_click(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        // Only a CommandName of exactly "True" writes "0". Every other value, including "False",
        // writes "1".
        if (lb.CommandName == bool.TrueString)
        {
            lb.CommandName = "0";
        }
        else
        {
            lb.CommandName = "1";
        }
        DataAccess2.update_one(_table.addressb, lb.CommandArgument, _addressb.addressb_IsOpen, lb.CommandName);
        // ToolTip "0", "1" or "2" picks the level to rebind, and any other value rebinds nothing.
        if (lb.ToolTip == "0")
        {
            this.BindData();
        }
        else if (lb.ToolTip == "1")
        {
            this.BindData1();
        }
        else if (lb.ToolTip == "2")
        {
            this.BindData2();
        }
    }
    public string lb_text(object obj)
    {
        // Any value whose text is not "True" renders the red 开 label.
        if (obj.ToString() == bool.TrueString)
        {
            return "<span style='color:#999999;'>关</span>";
        }
        return "<span style='color:red;'>开</span>";
    }
    protected void lb_rp1(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        hd_rp1.Value = lb.CommandArgument;
        this.BindData1();
        this.div_title1.Visible = true;
        this.sp_text1.InnerHtml = lb.Text;
    }
    protected void lb_rp2(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        hd_rp2.Value = lb.CommandArgument;
        this.div_title2.Visible = true;
        this.BindData2();
        // The level-two title joins the level-one name already in sp_text1 with the clicked name,
        // with no separator between them.
        this.sp_text2.InnerHtml = this.sp_text1.InnerHtml + lb.Text;
    }
}
