public partial class dingcan1
{
    protected global::System.Web.UI.WebControls.Repeater rp_date;
    protected global::System.Web.UI.WebControls.Repeater rp_swxw;
    protected global::System.Web.UI.WebControls.Repeater rp_veglei;
}
