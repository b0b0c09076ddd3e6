public partial class admin_Product_productvegptz
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div1;
    protected global::System.Web.UI.WebControls.DropDownList veg_idV1;
    protected global::System.Web.UI.WebControls.Label veg_idV2;
    protected global::System.Web.UI.WebControls.Label veg_name2;
    protected global::System.Web.UI.WebControls.CheckBoxList cbl;
    protected global::System.Web.UI.WebControls.GridView aaa_cpVsmt_idB_IDV1V0;
    protected global::System.Web.UI.WebControls.Button tj;
    protected global::System.Web.UI.WebControls.Label vegptz_idV2;
    protected global::System.Web.UI.WebControls.Label vegptz_textV2;
    protected global::System.Web.UI.WebControls.Label vegfj_idV2;
    protected global::System.Web.UI.WebControls.TextBox vegptz_nameV0;
    protected global::System.Web.UI.WebControls.TextBox vegptz_jgV0;
    protected global::System.Web.UI.WebControls.HiddenField hfpage;
}
