public partial class admin_News_AddArticle
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div1;
    protected global::System.Web.UI.WebControls.Label xtxxb_nameV2;
    protected global::FredCK.FCKeditorV2.FCKeditor FreeTextBox1;
    protected global::System.Web.UI.WebControls.HiddenField hfvalue;
    protected global::System.Web.UI.WebControls.HiddenField xtxxb_textVD;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::inc_session Session1;
}
