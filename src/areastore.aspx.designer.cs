public partial class admin_area_areastore
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div1;
    protected global::System.Web.UI.WebControls.GridView aaa_cpVsmt_idB_IDV1V0;
    protected global::System.Web.UI.WebControls.Button tj;
}
