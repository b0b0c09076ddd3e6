public partial class admin_Product_productmanage
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.WebControls.Repeater rp;
    protected global::System.Web.UI.WebControls.Label pageinfo;
    protected global::System.Web.UI.WebControls.HyperLink prev;
    protected global::System.Web.UI.WebControls.HyperLink next;
}
