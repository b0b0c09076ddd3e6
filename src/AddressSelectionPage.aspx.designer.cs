public partial class AddressSelectionPage
{
    protected global::System.Web.UI.WebControls.Repeater StoreRepeater;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_dz;
    protected global::System.Web.UI.WebControls.TextBox storegs_text0;
    protected global::System.Web.UI.WebControls.TextBox storegs_textV0;
    protected global::System.Web.UI.WebControls.Label storeds_idV2;
    protected global::System.Web.UI.WebControls.Label storegs_orderV2;
    protected global::System.Web.UI.WebControls.Label MessageLabel;
    protected global::System.Web.UI.WebControls.HiddenField StoreNameField;
}
