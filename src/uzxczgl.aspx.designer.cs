public partial class admin_ause_uzxczgl
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::System.Web.UI.WebControls.HiddenField hfpageindex;
    protected global::System.Web.UI.WebControls.HiddenField hf_tj;
    protected global::System.Web.UI.WebControls.TextBox uczb_yxdate1;
    protected global::System.Web.UI.WebControls.TextBox uczb_yxdate2;
    protected global::System.Web.UI.WebControls.DropDownList uczb_ztV2;
    protected global::System.Web.UI.WebControls.TextBox uczb_zhV0;
    protected global::System.Web.UI.WebControls.TextBox uczb_count;
    protected global::System.Web.UI.WebControls.TextBox uczb_je;
    protected global::System.Web.UI.WebControls.TextBox uczb_yxdate;
    protected global::System.Web.UI.WebControls.DropDownList ws;
    protected global::System.Web.UI.WebControls.Repeater rp;
    protected global::System.Web.UI.WebControls.Label itemcount;
    protected global::System.Web.UI.WebControls.Label pageindex;
    protected global::System.Web.UI.WebControls.Label pagecount;
    protected global::System.Web.UI.WebControls.HyperLink prepage;
    protected global::System.Web.UI.WebControls.HyperLink nextpage;
    protected global::System.Web.UI.WebControls.DropDownList ddl_page;
    protected global::System.Web.UI.WebControls.DropDownList pagets;
}
