/*
 * Page_Load sets the embedded session control's Flag to "000". Its second digit is 0, so the login
 * form offers the option with value 1. It also copies the admin_name cookie into username for the
 * page markup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text; //转换字符和字节

public partial class admin_index : System.Web.UI.Page
{
    WebContext f = new WebContext();

    protected void Page_Load(object sender, EventArgs e)
    {
        session1.Flag = "000";
        username = f.cookle_select("admin_name");
    }

    public string username;
}
