/*
 * Serves the admin back-office login form, which checks a one-time image code, then a user name
 * and an MD5-hashed password. The page class `admin_login_aspx` derives from `login` and builds
 * the control tree: username, password, code box, code image and submit button, in that order.
 * `Page_Load` points the image at `verfiy.aspx` and sends any request without `type=1` to the
 * logout page. `Submit1_ServerClick` takes the code stored in the session and removes it before
 * comparing. Only then does it call `admincz.checklogin`, which gets the name, the client IP and
 * the hash. Every failure writes a `webbs.ShowWindow` script that leads back to `login.aspx`;
 * success redirects to `index.aspx`.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

/// <summary>
/// Logic half of the login page; the markup, control creation and rendering are in
/// `ASP.admin_login_aspx`, which derives from this class and fills the protected control fields.
/// </summary>
public class login : System.Web.UI.Page, IRequiresSessionState {
    private admincz ad = new admincz();
    private WebContext b = new WebContext();
    protected System.Web.UI.HtmlControls.HtmlInputText username;
    protected System.Web.UI.WebControls.TextBox password;
    protected System.Web.UI.HtmlControls.HtmlInputText verfiy;
    protected System.Web.UI.WebControls.Image ValImage;
    protected System.Web.UI.HtmlControls.HtmlInputSubmit Submit1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    public static int i;
    /// <summary>
    /// Typed views of the current context's profile and application objects, cast from the untyped
    /// `Context` properties.
    /// </summary>
    protected DefaultProfile Profile {
        get {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    protected void Page_Load(object sender, System.EventArgs e) {
        ValImage.ImageUrl = "verfiy.aspx";
            
        // Any request whose `type` parameter is not exactly "1" (missing included) is handed to
        // adminlogout.aspx; `Server.Transfer` ends this request, so the rest of `Page_Load` and
        // any click handler never run.
        if (Request["type"] != "1")
        Server.Transfer("adminlogout.aspx");

        if ((IsPostBack == false) && (Request.Url.ToString().IndexOf("www.calrodor.example") != -1))
        {
        username.Value = "admin";
        password.Attributes.Add("value", "admin");	
        }
    }

    /// <summary>
    /// Order matters: the code check comes first, so a wrong or expired code never reaches the
    /// credential check.
    /// </summary>
    protected void Submit1_ServerClick(object sender, System.EventArgs e)
    {
        string username1, password1;

        string verfiyy = verfiy.Value;

        username1 = username.Value.Trim();

        // The typed password is trimmed, then hashed as MD5. Only this hash, never the plain text,
        // goes to `checklogin`.
        password1 = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(password.Text.Trim(), "md5");



        // No stored code means the session has expired or the image was never requested, which
        // leads to the timeout message in the else branch.
        if (Session["CheckCode"] != null)
        {
            string checkCode = Session["CheckCode"].ToString();
            Session.Remove("CheckCode"); // a code is good for one try; the login page draws a new one
            // Plain ordinal string equality, so the typed code must match the stored one in exact
            // case; an empty input box gives "" and fails against any non-empty code.
            if (checkCode != verfiyy)
            {
                Response.Write(webbs.ShowWindow("对不起，你输入的验证码不正确！！", "login.aspx"));
            }

			else if (!(ad.checklogin(username1, Request.UserHostAddress, password1)))
			{
                Response.Write(webbs.ShowWindow("对不起，你输入的用户名和密码不匹配！！", "login.aspx"));
			}
            else
            {
                    Response.Redirect("index.aspx"); // Mono: cookies just set are not in Request.Cookies, so no Transfer
            }




        }
        else
        {
            Response.Write(webbs.ShowWindow("对不起，验证码已超时失效，为了保障您的网站后台的安全，请重新登录！！", "login.aspx"));
        }


    }
}

    namespace ASP {
        using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using global::ASP;


/// <summary>
/// Concrete page handler: builds the form controls, wires `Submit1` to `Submit1_ServerClick` and
/// renders the static HTML around them.
/// </summary>
public class admin_login_aspx : global::login, System.Web.IHttpHandler {

        private static bool @__initialized;

        private static object @__stringResource;

        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public admin_login_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/admin/login.aspx";
            if ((admin_login_aspx.@__initialized == false)) {
                admin_login_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/admin/login.aspx";
                dependencies[1] = "~/admin/login.aspx.cs";
                admin_login_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_login_aspx.@__initialized = true;
            }
        }

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlusername() {
    System.Web.UI.HtmlControls.HtmlInputText @__ctrl;

    @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
    this.username = @__ctrl;
            @__ctrl.Attributes.Add("style", "cursor:hand");

    @__ctrl.Name = "username";
    @__ctrl.Attributes.Add("type", "text");

    @__ctrl.ID = "username";
    @__ctrl.Attributes.Add("title", "请输入您的用户名");

    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.TextBox @__BuildControlpassword() {
    System.Web.UI.WebControls.TextBox @__ctrl;

    @__ctrl = new System.Web.UI.WebControls.TextBox();
    this.password = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Attributes.Add("style", "cursor:hand");

    @__ctrl.ID = "password";
    @__ctrl.Attributes.Add("title", "请输入您的密码");

    @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlverfiy() {
    System.Web.UI.HtmlControls.HtmlInputText @__ctrl;

    @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
    this.verfiy = @__ctrl;
            @__ctrl.Attributes.Add("style", "cursor:hand");

    @__ctrl.Name = "verfiy";
    @__ctrl.Attributes.Add("type", "text");

    @__ctrl.ID = "verfiy";
    @__ctrl.Attributes.Add("title", "请输入验证码");

    // Display width 5 and at most 4 characters may be typed into the code box.
    @__ctrl.Size = 5;

    @__ctrl.MaxLength = 4;


    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.WebControls.Image @__BuildControlValImage() {
    System.Web.UI.WebControls.Image @__ctrl;

    @__ctrl = new System.Web.UI.WebControls.Image();
    this.ValImage = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "ValImage";
    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.HtmlControls.HtmlInputSubmit @__BuildControlSubmit1() {
    System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl;

    @__ctrl = new System.Web.UI.HtmlControls.HtmlInputSubmit();
    this.Submit1 = @__ctrl;
            @__ctrl.Attributes.Add("type", "submit");


            @__ctrl.Attributes.Add("onclick", "return yanzheng()");

    @__ctrl.Value = "登录系统";

    @__ctrl.Name = "B12";

    @__ctrl.Attributes.Add("class", "Button");

    @__ctrl.ID = "Submit1";
    // This hookup is the only path from the button's post to `Submit1_ServerClick`.
    @__ctrl.ServerClick += new System.EventHandler(this.Submit1_ServerClick);
    return @__ctrl;
}

[System.Diagnostics.DebuggerNonUserCode()]
private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
    System.Web.UI.HtmlControls.HtmlForm @__ctrl;

    @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
    this.form1 = @__ctrl;
    @__ctrl.Name = "form1";
    @__ctrl.ID = "form1";
    System.Web.UI.HtmlControls.HtmlInputText @__ctrl1;
    @__ctrl1 = this.@__BuildControlusername();
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
    @__parser.AddParsedSubObject(@__ctrl1);
    System.Web.UI.WebControls.TextBox @__ctrl2;
    @__ctrl2 = this.@__BuildControlpassword();
    @__parser.AddParsedSubObject(@__ctrl2);
    System.Web.UI.HtmlControls.HtmlInputText @__ctrl3;
    @__ctrl3 = this.@__BuildControlverfiy();
    @__parser.AddParsedSubObject(@__ctrl3);
    System.Web.UI.WebControls.Image @__ctrl4;
    @__ctrl4 = this.@__BuildControlValImage();
    @__parser.AddParsedSubObject(@__ctrl4);
    System.Web.UI.HtmlControls.HtmlInputSubmit @__ctrl5;
    @__ctrl5 = this.@__BuildControlSubmit1();
    @__parser.AddParsedSubObject(@__ctrl5);
    @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
    return @__ctrl;
}

/// <summary>
/// Writes the form body: a stored UTF-8 resource chunk, the application's `xxkgb3xxkgb_text` value,
/// then table rows with each child control rendered at its slot.
/// </summary>
private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
// First resource chunk: 323 characters from offset 0; the second chunk in `__Render__control1`
// starts at offset 323.
this.WriteUTF8ResourceString(@__w, 0, 323, true);

     __w.Write(Application["xxkgb3xxkgb_text"]);

__w.Write("后台登录</font></strong></div></td>\r\n    </tr>\r\n    <tr bgco" +
        "lor=\"#FFFFFF\"> \r\n      <td width=\"32%\" height=\"25\">用户名： <td width=\"68%" +
        "\" height=\"25\">\r\n      ");

     // Index 0 is the username box; 1 is the password, 2 the code box, 3 the code image and 4 the
     // submit button, matching the add order in `__BuildControlform1`.
     parameterContainer.Controls[0].RenderControl(__w);

__w.Write("</td>\r\n    </tr>\r\n    <tr bgcolor=\"#FFFFFF\"> \r\n      <td height=\"25\">密码：</td>\r" +
        "\n\r\n      <td height=\"25\">\r\n      ");

     parameterContainer.Controls[1].RenderControl(__w);

__w.Write(" </td>\r\n    </tr>\r\n        <tr bgcolor=\"#FFFFFF\">\r\n      <td style=\"height: 25px\">验证" +
        "码： <td style=\"height: 25px\">\r\n      ");

     parameterContainer.Controls[2].RenderControl(__w);

__w.Write("&nbsp;&nbsp;");

                                                                        parameterContainer.Controls[3].RenderControl(__w);

__w.Write("</td>\r\n    </tr>\r\n    <tr bgcolor=\"#FFFFFF\"> \r\n     \r\n      <td colspan=\"2\" alig" +
        "n=\"center\" style=\"height: 25px\">");

                                                                                           parameterContainer.Controls[4].RenderControl(__w);

__w.Write("\t\t  &nbsp;&nbsp;&nbsp;&nbsp;\r\n\t\t  <input type=\"reset\" value=\"清除重写\" name=\"" +
        "B1\" class=Button></td>\r\n    </tr>\r\n  </table>\r\n");

}

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(admin_login_aspx @__ctrl) {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl.EnableEventValidation = false;
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            @__ctrl1 = this.@__BuildControlform1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Writes the HTML head, with title and status-bar text from
        /// `Application["xxkgb3xxkgb_text"]`, then the body tag, which focuses the username box on
        /// load. Next it renders the form, and last the closing resource chunk (381 characters from
        /// offset 323).
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

__w.Write("\r\n\r\n<html>\r\n<head>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=gb" +
        "2312\">\r\n<title>");

     __w.Write(Application["xxkgb3xxkgb_text"]);

__w.Write("网上订餐</title>\r\n<link href=\"images/css.css\" rel=\"stylesheet\" type=\"text/css" +
        "\">\r\n<base onmouseover=\"window.status=\'");

                                     __w.Write(Application["xxkgb3xxkgb_text"]);

__w.Write("\';return true\">\r\n</head>\r\n\r\n<body background=\"images/bg.gif\" style=\"cursor:hand\"" +
        " onload=\"document.form1.username.focus();\">\r\n");

      parameterContainer.Controls[0].RenderControl(__w);

       this.WriteUTF8ResourceString(@__w, 323, 381, false);

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(admin_login_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_login_aspx.@__fileDependencies);
            // Turns on request validation, so posted values that look like markup make the request
            // throw before the handlers run.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -112863528;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP {
    using System;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using global::ASP;


    /// <summary>
    /// Factory whose only method creates a new `admin_login_aspx` instance.
    /// </summary>
    internal class FastObjectFactory_app_web_login_aspx_fdf7a39c {
        private FastObjectFactory_app_web_login_aspx_fdf7a39c() {
        }

        private static object Create_ASP_admin_login_aspx() {
            return new ASP.admin_login_aspx();
        }
    }
}
