public partial class admin_Product_veglei
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl DIV1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl sellclassV0;
    protected global::System.Web.UI.WebControls.TextBox veglei_nameV0;
    protected global::System.Web.UI.WebControls.TextBox sellclass_nameV0;
    protected global::System.Web.UI.WebControls.GridView aaa_cpVsmt_idB_IDV1V0;
    protected global::System.Web.UI.WebControls.GridView aaa_cpVsmt_idB_IDV1V1;
    protected global::System.Web.UI.WebControls.Button tj;
    protected global::System.Web.UI.WebControls.Button bt_ok;
}
