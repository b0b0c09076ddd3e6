public partial class dingcan
{
    protected global::System.Web.UI.HtmlControls.HtmlHead head1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::ASP.top_ascx Top1;
    protected global::ASP.bottom_ascx Bottom1;
    protected global::System.Web.UI.WebControls.Literal lt_gonggao;
    protected global::System.Web.UI.WebControls.Label xx;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_login;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl table1;
    protected global::System.Web.UI.HtmlControls.HtmlInputText username;
    protected global::System.Web.UI.HtmlControls.HtmlInputPassword pwd;
    protected global::System.Web.UI.WebControls.LinkButton lb_dl;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor a1;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor a_pwd;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl table2;
    protected global::System.Web.UI.WebControls.Label userb_id;
    protected global::System.Web.UI.WebControls.Literal userb_jf;
    protected global::System.Web.UI.WebControls.LinkButton lb_bt;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor a_userCenter;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_div;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_dingcan;
    protected global::System.Web.UI.HtmlControls.HtmlInputText name;
    protected global::System.Web.UI.HtmlControls.HtmlInputText dz;
    protected global::System.Web.UI.HtmlControls.HtmlInputText tele;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_help;
    protected global::System.Web.UI.WebControls.Repeater rp_help;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_userRank;
    protected global::System.Web.UI.WebControls.Repeater rp_userb_jf;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_gonggao;
    protected global::System.Web.UI.WebControls.Repeater rp_gonggao;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_UserCenter;
    protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
}
