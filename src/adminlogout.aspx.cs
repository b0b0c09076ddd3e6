/// <summary>~/admin/adminlogout.aspx: ends the admin session and returns to the login.</summary>
public class admin_adminlogout : System.Web.UI.Page
{
    protected void Page_Load(object sender, System.EventArgs e)
    {
        new admincz().login_out();
        Response.Redirect("login.aspx?type=1");
    }
}
