public partial class admin_Product_vegset
{
    protected global::inc_session Session1;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::System.Web.UI.WebControls.DropDownList ddl_storeid1;
    protected global::System.Web.UI.WebControls.DropDownList ddl_storeid2;
    protected global::System.Web.UI.WebControls.DropDownList ddl_storeid3;
    protected global::System.Web.UI.WebControls.DropDownList date;
    protected global::System.Web.UI.WebControls.DropDownList date0;
    protected global::System.Web.UI.WebControls.DropDownList vegsell_idV1;
    protected global::System.Web.UI.WebControls.Repeater rp_date;
    protected global::System.Web.UI.WebControls.Label lb_date;
    protected global::System.Web.UI.WebControls.Repeater rp_vegsell1;
    protected global::System.Web.UI.WebControls.Label lb_vegsell1;
}
