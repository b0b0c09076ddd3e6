public partial class admin_Product_productupdate
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl DIV1;
    protected global::System.Web.UI.WebControls.TextBox veg_idV0;
    protected global::System.Web.UI.WebControls.DropDownList veglei_idV1;
    protected global::System.Web.UI.WebControls.DropDownList sellclass_idV1;
    protected global::System.Web.UI.WebControls.TextBox veg_picurlV0;
    protected global::System.Web.UI.WebControls.FileUpload fupic;
    protected global::System.Web.UI.HtmlControls.HtmlInputSubmit Submit1;
}
