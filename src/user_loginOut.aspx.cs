/*
 * On each page load, creates a WebContext and calls its cookle_init with "username1", null and 0;
 * the page does nothing else.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class user_loginOut : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        WebContext w = new WebContext();
        w.cookle_init("username1", null, 0);
    }
}
