public partial class admin_order_orderlist
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.HtmlControls.HtmlMeta rf;
    protected global::System.Web.UI.WebControls.TextBox xxkgb_sz3;
    protected global::System.Web.UI.WebControls.DropDownList dateV1;
    protected global::System.Web.UI.WebControls.DropDownList dtime_V1;
    protected global::System.Web.UI.WebControls.DropDownList storegs_V1;
    protected global::System.Web.UI.WebControls.DropDownList orderztbV1;
    protected global::System.Web.UI.WebControls.DropDownList orderby;
    protected global::System.Web.UI.WebControls.DropDownList keyV1;
    protected global::System.Web.UI.WebControls.TextBox tb_key;
    protected global::System.Web.UI.WebControls.HiddenField hfsql_ts;
    protected global::System.Web.UI.WebControls.HiddenField hfpageindex;
    protected global::System.Web.UI.WebControls.Label key;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::System.Web.UI.WebControls.Label lb_state;
    protected global::System.Web.UI.WebControls.Label lb_stateXD;
    protected global::System.Web.UI.WebControls.Label lb_stateQR;
    protected global::System.Web.UI.WebControls.Label lb_statePS;
    protected global::System.Web.UI.WebControls.Label lb_stateJZ;
    protected global::System.Web.UI.WebControls.Repeater rp;
    protected global::System.Web.UI.WebControls.Label itemcount;
    protected global::System.Web.UI.WebControls.Label pageindex;
    protected global::System.Web.UI.WebControls.Label pagecount;
    protected global::System.Web.UI.WebControls.HyperLink prepage;
    protected global::System.Web.UI.WebControls.HyperLink nextpage;
    protected global::System.Web.UI.WebControls.DropDownList ddl_page;
    protected global::System.Web.UI.WebControls.DropDownList pagets;
    protected global::System.Web.UI.WebControls.Label count;
    protected global::System.Web.UI.WebControls.Label count_xj;
    protected global::System.Web.UI.WebControls.Label count_czk;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div3;
    protected global::System.Web.UI.WebControls.TextBox orderipb_ipV0;
}
