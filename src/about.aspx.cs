/*
 * On the first request for the page, fills a control's text with what DataAccess2.select_one
 * returns for three fixed constants.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
public partial class about : System.Web.UI.Page
{
    private const string tablename = "xtxxb";
    private const string keyvalue = "3";
    private const string key = "xtxxb_text";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip the lookup, so the text is not reassigned from it.
        if (!this.IsPostBack)
        {
           
            xx.Text = DataAccess2.select_one(tablename, key, keyvalue);
        }
    }
}
