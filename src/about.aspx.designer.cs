public partial class about
{
    protected global::System.Web.UI.WebControls.Label xx;
}
