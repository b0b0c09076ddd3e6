/*
 * On a fresh request the page calls webbs.bqdangan_dlyz, renames the result panel and passes it,
 * with the "username1" cookie value, to webcomm.select_init to fill it.
 */
#pragma warning disable 1591

/// <summary>
/// 积分查询页面。
/// </summary>
public class PointsQueryPage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {

    protected System.Web.UI.WebControls.Label userb_idV2;

    protected System.Web.UI.WebControls.Label userb_jfV2;

    protected System.Web.UI.WebControls.Label userb_dccsV2;

    protected System.Web.UI.WebControls.Label userb_zjeV2;

    protected System.Web.UI.HtmlControls.HtmlGenericControl ResultPanel;

    /// <summary>
    /// Profile 属性。
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            // This is a direct cast, so it throws InvalidCastException if the context profile is
            // of another type.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// ApplicationInstance 属性。
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// 首次加载时验证登录并显示当前用户的积分信息。
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        // Postbacks skip this block entirely, so the panel is populated only on the first load.
        if (!IsPostBack) {
            WebContext site = new WebContext();
            webbs.bqdangan_dlyz();
            // The ID is changed before select_init receives the panel, so that call sees "userbV1"
            // rather than "ResultPanel".
            ResultPanel.ID = "userbV1";
            webcomm.select_init(ResultPanel, site.cookle_select("username1"));
        }
    }

    public PointsQueryPage() {
    }
}

#pragma warning restore 1591
