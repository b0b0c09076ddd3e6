public partial class error
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_text;
}
