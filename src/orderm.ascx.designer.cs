public partial class admin_order_orderm
{
    protected global::System.Web.UI.WebControls.Repeater rporderm;
    protected global::System.Web.UI.WebControls.HiddenField hfcount;
}
