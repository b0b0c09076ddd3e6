public partial class gzjh
{
    protected global::System.Web.UI.WebControls.Label xx;
}
