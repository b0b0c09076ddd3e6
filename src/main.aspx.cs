/// <summary>
/// Page behind the admin main screen; implementing IRequiresSessionState gives each request read
/// and write access to session state.
/// </summary>
public class main : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    protected System.Web.UI.WebControls.Label admin_typename;
    /// <summary>
    /// Embedded session user control; Page_Load sets its Flag on every request.
    /// </summary>
    protected ASP.admin_inc_session_ascx session1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    public string LoginUser;
    /// <summary>
    /// Typed view of the request's profile, cast from Context.Profile on each access.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance {
        get {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Runs after the control tree is built, so both admin_typename and session1 are already
    /// assigned. The cookie value is HTML-encoded, so any markup in the admin_name cookie is
    /// displayed as text.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        session1.Flag = "000";
        admin_typename.Text = System.Web.HttpUtility.HtmlEncode(webUtil.cookle_select("admin_name"));
    }
    /// <summary>
    /// Field initializers run before the constructor body, so webUtil exists before any page event.
    /// </summary>
    private WebContext webUtil = new WebContext();
    public main() {
    }
}
namespace ASP {
    /// <summary>
    /// Builds the page's control tree from its markup and hooks it into the request pipeline.
    /// </summary>
    public class admin_main_aspx : global::main, System.Web.IHttpHandler {
        /// <summary>
        /// These statics are shared by all instances, so the first constructed page reads the
        /// string resource and dependency list once and later instances reuse them.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode]
        public admin_main_aspx() {
            this.AppRelativeVirtualPath = "~/admin/main.aspx";
            if (!__initialized) {
                __stringResource = this.ReadStringResource();
                // Four paths: the page and the session control, each with its markup and its code
                // file.
                string[] dependencies = new string[4];
                dependencies[0] = "~/admin/main.aspx";
                dependencies[1] = "~/admin/main.aspx.cs";
                dependencies[2] = "~/admin/inc/session.ascx";
                dependencies[3] = "~/admin/inc/session.ascx.cs";
                __fileDependencies = GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControladmin_typename() {
            System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
            admin_typename = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "admin_typename";
            return label;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private admin_inc_session_ascx __BuildControlsession1() {
            admin_inc_session_ascx control = new admin_inc_session_ascx();
            session1 = control;
            // Binds the user control to this page before its ID is set.
            control.InitializeAsUserControl(this.Page);
            control.ID = "session1";
            return control;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm form = new System.Web.UI.HtmlControls.HtmlForm();
            form1 = form;
            form.ID = "form1";
            // Add order sets child indexes: the label becomes Controls[0] and the session control
            // Controls[1], which __Renderform1 relies on.
            System.Web.UI.WebControls.Label typeLabel = __BuildControladmin_typename();
            System.Web.UI.IParserAccessor parser = form;
            parser.AddParsedSubObject(typeLabel);
            admin_inc_session_ascx sessionControl = __BuildControlsession1();
            parser.AddParsedSubObject(sessionControl);
            form.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(__Renderform1));
            return form;
        }
        /// <summary>
        /// Writes the form's static HTML and renders each child by index between the fragments, so
        /// the label appears inside the top bar and the session control inside the main div.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <p>\r\n        &nbsp;</p>\r\n    <div class=\"topdashed\">\r\n        &nbsp;&nbsp;<font color=\"red\">&nbsp;&nbsp;&nbsp;&nbsp;\r\n\r\n            <b>\r\n                ");
            __w.Write(LoginUser);
            __w.Write("\r\n            </b></font>您好，欢迎进入网站后台管理系统！您的身份： \r\n        ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    </div>\r\n    <div id=\"main\">\r\n        <div>\r\n            &nbsp;\r\n            ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n        </div>\r\n    </div>\r\n    ");
        }
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(admin_main_aspx __ctrl) {
            // Culture is set before any control is created.
            InitializeCulture();
            System.Web.UI.IParserAccessor parser = __ctrl;
            // The leading markup comes from a slice of the shared string resource.
            parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 1122, false));
            System.Web.UI.HtmlControls.HtmlForm form = __BuildControlform1();
            parser.AddParsedSubObject(form);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before __BuildControlTree, whose first literal
            // reads from it.
            this.SetStringResourcePointer(__stringResource, 0);
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation for later reads of form, query string and cookie values.
            Request.ValidateInput();
        }
        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            return -452192393;
        }
        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // The base page lifecycle calls FrameworkInitialize and then raises Load, which runs
            // Page_Load.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    internal class FastObjectFactory_app_web_main_aspx_fdf7a39c {
        private FastObjectFactory_app_web_main_aspx_fdf7a39c() {
        }
        /// <summary>
        /// Returns a new page instance for each request that the factory serves.
        /// </summary>
        private static object Create_ASP_admin_main_aspx() {
            return new ASP.admin_main_aspx();
        }
    }
}
