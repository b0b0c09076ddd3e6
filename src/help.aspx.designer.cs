public partial class admin_help
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div1;
    protected global::System.Web.UI.WebControls.Label lb_text;
    protected global::System.Web.UI.WebControls.TextBox bbsztb_nameV0;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Literal lt_text;
    protected global::System.Web.UI.WebControls.Repeater rp_help;
    protected global::FredCK.FCKeditorV2.FCKeditor FreeTextBox1;
    protected global::System.Web.UI.WebControls.HiddenField bbsb_idVD;
    protected global::System.Web.UI.WebControls.HiddenField hfvalue;
    protected global::System.Web.UI.WebControls.HiddenField bbsztb_textVD;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::inc_session Session1;
}
