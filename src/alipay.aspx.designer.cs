public partial class pay_way
{
    protected global::System.Web.UI.WebControls.TextBox T_gateway;
    protected global::System.Web.UI.WebControls.TextBox T_service;
    protected global::System.Web.UI.WebControls.TextBox T_sign_type;
    protected global::System.Web.UI.WebControls.TextBox T_subject;
    protected global::System.Web.UI.WebControls.TextBox T_body;
    protected global::System.Web.UI.WebControls.TextBox T_quantity;
    protected global::System.Web.UI.WebControls.TextBox T_show_url;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
    protected global::System.Web.UI.WebControls.TextBox TextBox2;
    protected global::System.Web.UI.WebControls.TextBox T_return_url;
    protected global::System.Web.UI.WebControls.TextBox T_notify_url;
}
