/*
 * On first page load only, sets xx's text to what DataAccess2.select_one returns for "xtxxb",
 * "xtxxb_text" and "4".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class gzjh : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip the lookup, so it runs once per page visit.
        if (!IsPostBack)
        {


            xx.Text = DataAccess2.select_one("xtxxb", "xtxxb_text", "4");




        }
    }
}
