public partial class PasswordChangePage
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl ResultDiv;
    protected global::System.Web.UI.WebControls.Label userb_id;
    protected global::System.Web.UI.HtmlControls.HtmlInputPassword userb_pwdV6;
    protected global::System.Web.UI.WebControls.Label StatusLabel;
}
