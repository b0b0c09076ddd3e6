/*
 * Shows the username from a cookie on first load; on submit, MD5-hashes the entered password, then
 * passes the renamed container and user id to webcomm.update_update and displays its result.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class PasswordChangePage : System.Web.UI.Page
{
    webbs f = new webbs();
    WebContext fb = new WebContext();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Skipped on postback, so userb_id keeps the value the submit handler reads.
        if (!IsPostBack)
        {
            webbs.bqdangan_dlyz();
            userb_id.Text = fb.cookle_select("username1");
        }

    }
    protected void Submit1_ServerClick(object sender, EventArgs e)
    {
        userb_pwdV6.Value = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(userb_pwdV6.Value, "md5");
        ResultDiv.ID = "userbV1";
        StatusLabel.Text = webcomm.update_update(ResultDiv, userb_id.Text);
    }
}
