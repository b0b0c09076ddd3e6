/*
 * On first load, fl holds the comma-separated list that cookle_select gives for "Admin_manage",
 * then binding lets markup call flag to get an inline style hiding items not in that list.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;


public partial class limit : System.Web.UI.UserControl
{
    private WebContext f = new WebContext();
    private string fl;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The trailing comma makes every entry end in a comma, so "a,b" becomes "a,b," and
            // flag's search for "a," cannot match inside a longer name like "ba".
            fl = f.cookle_select("Admin_manage") + ","; 
            DataBind();
        }
    }
    public string flag(string Flag)
    {
        // A sysadmin session shows everything, whatever the list holds.
        if (Session["sysadmin"] != null)
        {
            return "";
        }
        else if ((fl.IndexOf(Flag + ",") == -1))
        {
            return "display:none;";
        }
        else
        {
            return "";
        }
    }
}
