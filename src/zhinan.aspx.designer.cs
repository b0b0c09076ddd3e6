public partial class zhinan
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_help;
}
