public partial class admin_bbs_Message
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.WebControls.HiddenField hfpageidex;
    protected ASP.admin_inc_session_ascx Session1;
    protected System.Web.UI.WebControls.DropDownList store_namesV1M;
    protected System.Web.UI.WebControls.DropDownList message_typeV1;
    protected System.Web.UI.WebControls.Button select;
    protected System.Web.UI.HtmlControls.HtmlGenericControl div_select;
    protected System.Web.UI.WebControls.Label lb_page;
    protected System.Web.UI.WebControls.TextBox message_textV0;
    protected System.Web.UI.WebControls.TextBox message_backV0;
    protected System.Web.UI.WebControls.Button bt_back;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl messageV1;
    protected System.Web.UI.WebControls.GridView aaa_cpVsmt_idB_IDV1V0;
    protected System.Web.UI.WebControls.Label xx;
    protected System.Web.UI.WebControls.Panel p;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
