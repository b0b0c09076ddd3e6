public partial class PasswordRecoveryPage
{
    protected global::System.Web.UI.WebControls.TextBox mail;
    protected global::System.Web.UI.WebControls.Button bt_ok;
    protected global::System.Web.UI.WebControls.Label text;
}
