public partial class admin_order_orderlsdy
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.WebControls.Label key;
    protected global::System.Web.UI.WebControls.Repeater rp;
    protected global::System.Web.UI.WebControls.Label count;
    protected global::System.Web.UI.WebControls.Label count_xj;
    protected global::System.Web.UI.WebControls.Label count_czk;
    protected global::System.Web.UI.WebControls.Button tcdy;
    protected global::System.Web.UI.WebControls.Button daying0;
    protected global::System.Web.UI.WebControls.Label xx;
}
