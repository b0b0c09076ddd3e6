/*
 * Lists rows looked up in the vegptz table by the veg_id key, binding them once on the first
 * request, and disables each row's checkbox and quantity select when the containing Panel is
 * disabled. The parent Panel's Enabled flag is read both in Page_Load and in IsDetailVisible, so
 * this control must sit directly inside a Panel, or the casts throw InvalidCastException.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public class VegetableListControl : System.Web.UI.UserControl
{
    
    private const string tablename = "vegptz";
    private const string wkey = "veg_id";

    protected System.Web.UI.WebControls.Repeater VegetableRepeater;
    public string Store_id;
    public string Date;
    public string Time;

    public string VegetableId = "";
    /// <summary>
    /// Attribute text written inside each quantity select tag when rows render; an empty value
    /// leaves the select enabled.
    /// </summary>
    public string able = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            VegetableRepeater.DataSource = DataAccess2.select_table(tablename, wkey, VegetableId);
            VegetableRepeater.DataBind();

            System.Web.UI.WebControls.Panel p_cai = (System.Web.UI.WebControls.Panel)this.Parent;
            if (!p_cai.Enabled)
            {
                // This is set before the repeater renders, so every row's select picks it up.
                able = "disabled=\"disabled\"";
            }
            // This runs after DataBind because the repeater has no Items until it is bound.
            rpit_enable(p_cai.Enabled);

        }
       
    }

    /// <summary>
    /// 禁用选择框
    /// </summary>
    public void rpit_enable(bool en)
    {
        HtmlGenericControl p_id;
        for (int i = 0; i < VegetableRepeater.Items.Count; i++)
        {
            p_id = (HtmlGenericControl)VegetableRepeater.Items[i].FindControl("p_id");
            if (!en)
            {
                // This replaces the bound checkbox, including its value, with a bare disabled box;
                // when en is true nothing changes, so this cannot re-enable rows.
                p_id.InnerHtml = "<input type='checkbox' disabled=\"disabled\"/>";
            }
        }

    }

    protected void click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The id argument is ignored, and the result depends only on the parent Panel's Enabled flag.
    /// </summary>
    public bool IsDetailVisible(object id)
    {
        System.Web.UI.WebControls.Panel p_cai = (System.Web.UI.WebControls.Panel)this.Parent;
        if (!p_cai.Enabled)
        {
            return false;
        }
        return true;
    }
}
