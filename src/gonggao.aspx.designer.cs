public partial class gonggao
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_help;
}
