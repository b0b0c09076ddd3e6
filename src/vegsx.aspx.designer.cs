public partial class vegsx
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div1;
}
