public partial class _Default
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div3;
    protected global::System.Web.UI.WebControls.TextBox tb_mail;
    protected global::System.Web.UI.WebControls.TextBox tb_downCode;
}
