public partial class admin_order_orderlslist
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.WebControls.TextBox orderb_date1;
    protected global::System.Web.UI.WebControls.TextBox orderb_date2;
    protected global::System.Web.UI.WebControls.DropDownList dtime_V1;
    protected global::System.Web.UI.WebControls.DropDownList storegs_V1;
    protected global::System.Web.UI.WebControls.DropDownList orderztbV1;
    protected global::System.Web.UI.WebControls.DropDownList orderby;
    protected global::System.Web.UI.WebControls.DropDownList keyV1;
    protected global::System.Web.UI.WebControls.TextBox tb_key;
    protected global::System.Web.UI.WebControls.HiddenField hfsql_ts;
    protected global::System.Web.UI.WebControls.HiddenField hfpageindex;
    protected global::System.Web.UI.WebControls.Label key;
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
}
