public partial class UserRegisterPage
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl AccountDiv;
    protected global::System.Web.UI.HtmlControls.HtmlInputText userb_idV6;
    protected global::System.Web.UI.WebControls.TextBox userb_pwd0;
    protected global::System.Web.UI.WebControls.HiddenField userb_pwdVD;
    protected global::System.Web.UI.WebControls.TextBox userb_pwd;
    protected global::System.Web.UI.WebControls.TextBox userb_mailV0;
    protected global::System.Web.UI.WebControls.Label userb_ipV2;
    protected global::System.Web.UI.WebControls.Label store_idV2;
    protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox AgreeCheckBox;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl StepTwoDiv;
    protected global::System.Web.UI.WebControls.Label userb_idV2;
    protected global::System.Web.UI.WebControls.TextBox VerifyCodeInput;
    protected global::System.Web.UI.WebControls.Label MessageLabel;
}
