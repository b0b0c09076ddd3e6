/*
 * On each page load, stores a code from webbs.random(1000, 9999) in session under "uid" and writes
 * it to the response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class SessionUidPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        //校验码
        string yzm = webbs.random(1000, 9999);
        // Each request overwrites the previous code.
        Session["uid"] = yzm;

        Response.Write(Session["uid"]);
    }
}
