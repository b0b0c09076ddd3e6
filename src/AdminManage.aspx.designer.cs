public partial class admin_SystemManage_AdminManage
{
    protected global::System.Web.UI.WebControls.DropDownList admincl_idV2;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::System.Web.UI.WebControls.Repeater rp;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div1;
    protected global::System.Web.UI.WebControls.Label admin_name;
    protected global::System.Web.UI.WebControls.CheckBoxList admin_manageVC;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.HiddenField hfsql;
}
