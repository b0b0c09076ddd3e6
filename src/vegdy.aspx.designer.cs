public partial class admin_order_vegdy
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.WebControls.Label key;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::System.Web.UI.WebControls.Repeater rp;
    protected global::System.Web.UI.WebControls.Button daying;
    protected global::System.Web.UI.WebControls.Button daying0;
}
