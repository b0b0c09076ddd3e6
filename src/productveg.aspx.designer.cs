public partial class admin_Product_productveg
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl DIV1;
}
