/*
 * A user control that, on first load, passes the values set through its write-only properties to
 * WebContext.BuildVegOptionsHtml and shows the returned HTML in label xx. A blank result switches
 * it to a red sold-out message, sets able and hfvisite to "0", and calls visi to lock the sibling
 * panels. The properties must be set before Page_Load runs for their values to be used.
 */
using System;



using System.Web;

using System.Web.Security;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.UI.WebControls.WebParts;

using System.Web.UI.HtmlControls;

public class caifj : System.Web.UI.UserControl
{
    protected HiddenField hfvisite;
    protected Label xx;

    private string id = "";
    public string select = "";
    public string sel = "";

    private string time = "0";
    public string able = "1";

    private string time1 = ""; private string vegptz_id;

    private string store_id;

    private string date;
    #region 属性

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            WebContext dao = new WebContext();
            // The fourth ancestor must be a Panel or the cast throws; if it is disabled, loading
            // stops with able left at "1".
            Panel p = (Panel)Parent.Parent.Parent.Parent;
            if (!p.Enabled) return;
            able = "";
            // Only one trailing comma is removed, e.g. "3,5," becomes "3,5".
            if (id.Length > 0 && id.Substring(id.Length -1,1 )== ",")
            {
                id = id.Substring(0, id.Length - 1);
            }
            // A blank id returns with able "" and xx left unchanged.
            if (id.Trim() == "")
            {
                return;
            }
            // time stays "0" unless Time was set.
            select = dao.BuildVegOptionsHtml(this.store_id, this.date, id,time, vegptz_id);
            if (select.Trim() != "")
            {
                xx.Text = select;

            }
            else
            {
                xx.Text = "<font color=\"red\">已售完</font>";
                able = "0";
                hfvisite.Value = "0";
                visi();
            }
        }

    }
    #endregion

    #region 函数
    /// <summary>
    /// Forces the same sold-out state as a blank option list.
    /// </summary>
    public void break_caifj()
    {
        able ="0";
        hfvisite.Value = "0";
        xx.Text = "<font color=\"red\">已售完</font>";
        visi();
    }
    public void visi()
    {
        // Each sibling is found by ID in the parent; a missing one makes the cast result null and
        // the next member access throws.
        Panel p_num = (Panel)Parent.FindControl("p_num");
        p_num.Visible = false;
        p_num = (Panel)Parent.FindControl("p_num1");
        p_num.Visible = true;
        p_num = (Panel)Parent.FindControl("p_jg");
        p_num.Enabled = false;
        p_num = (Panel)Parent.FindControl("p_name");
        p_num.Enabled = false;
        HtmlGenericControl p_id = (HtmlGenericControl)Parent.FindControl("p_id");
        p_id.InnerHtml = "<input type='checkbox'  disabled />";
        // This repeats the disabling of p_name, which p_num still refers to.
        p_num.Enabled = false;
    }
  
    
    #endregion

    #region 属性



    public string vegpfj_id
    {
        set { id = value; }
    }


    public string Vegptz_id
    {
        set { vegptz_id = value; }
    }

 

    public string Store_id
    {
        set { store_id = value; }
    }
 

    public string Date
    {
        set { date = value; }
    }

    public string Time
    {
        set { time = value; }
    }

   
    #endregion


}
