public partial class TopBar
{
    protected global::System.Web.UI.HtmlControls.HtmlImage IMG1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_text;
    protected global::System.Web.UI.WebControls.Label store_nameV2;
    protected global::System.Web.UI.WebControls.Label ConsultLabel;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor QqLink;
    protected global::System.Web.UI.WebControls.Label lb_qqname;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor MsnLink;
    protected global::System.Web.UI.WebControls.Label lb_nsmname;
    protected global::System.Web.UI.WebControls.Label PhoneLabel;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_top;
}
