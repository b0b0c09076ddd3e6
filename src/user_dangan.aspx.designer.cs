public partial class user_dangan
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div2;
    protected global::System.Web.UI.WebControls.TextBox orderb_nameV0;
    protected global::System.Web.UI.WebControls.TextBox orderb_dhV0;
    protected global::System.Web.UI.WebControls.Label orderb_name;
    protected global::System.Web.UI.WebControls.Label orderb_dh;
    protected global::System.Web.UI.WebControls.Repeater rp1;
    protected global::System.Web.UI.WebControls.Label xx;
}
