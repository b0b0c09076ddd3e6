/*
 * Renders a left-hand menu of six links, each carrying the current request's "id" value as a
 * URL-encoded query parameter. The dangan class supplies typed access to the context's profile and
 * application instance and an empty load handler. dangan_ascx derives from it, sets its virtual
 * path, and during FrameworkInitialize registers a render delegate that writes the whole menu as
 * literal markup.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
public class dangan : System.Web.UI.UserControl {
    /// <summary>
    /// The cast throws InvalidCastException if Context.Profile holds a different profile type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Empty because all output is produced at render time.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
        
    }
}

namespace ASP {
    public class dangan_ascx : global::dangan {
        
        private static bool @__initialized;
        [System.Diagnostics.DebuggerNonUserCode()]
        public dangan_ascx() {
            this.AppRelativeVirtualPath = "~/dangan.ascx";
            if ((global::ASP.dangan_ascx.@__initialized == false)) {
                global::ASP.dangan_ascx.@__initialized = true;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.dangan_ascx @__ctrl) {
            // With this delegate set, the control's output is exactly what __Render__control1
            // writes.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<div >\r\n<dl class=\"leftmenu\">\r\n<dd>\r\n<a href=\"zxcz.aspx?id=");
            // Encoding keeps characters such as & or quotes inside one query value; with no "id",
            // UrlEncode(null) returns null, Write outputs nothing, and the link ends in "?id=".
            @__w.Write(HttpUtility.UrlEncode(Request["id"]));
            @__w.Write("\" >在线充值</a>\r\n</dd>\r\n<dd>\r\n<a href=\"jfcx.aspx?id=");
            // Request["id"] is looked up again for each link, searching query string, form,
            // cookies and server variables.
            @__w.Write(HttpUtility.UrlEncode(Request["id"]));
            @__w.Write("\">积分查询</a>\r\n</dd>\r\n<dd>\r\n<a href=\"dangan.aspx?id=");
            @__w.Write(HttpUtility.UrlEncode(Request["id"]));
            @__w.Write("\">订单查询</a>\r\n</dd>\r\n<dd>\r\n<a href=\"xgmm.aspx?id=");
            @__w.Write(HttpUtility.UrlEncode(Request["id"]));
            @__w.Write("\" >修改密码</a>\r\n</dd>\r\n<dd>\r\n<a href=\"zc.aspx?id=");
            @__w.Write(HttpUtility.UrlEncode(Request["id"]));
            @__w.Write("\" >免费注册 </a>\r\n</dd>\r\n<dd>\r\n<a href=\"wjmm.aspx?id=");
            @__w.Write(HttpUtility.UrlEncode(Request["id"]));
            @__w.Write("\" >找回密码</a>\r\n</dd>\r\n</dl>\r\n</div>");
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs before the render delegate is attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
