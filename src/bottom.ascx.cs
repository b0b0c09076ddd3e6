/*
 * Renders a site footer control. On load it reads a list string from application state into
 * qqlist. At render time it writes fixed footer markup with three links that carry the request's
 * id value, then application counters and another application-state entry. The derived class reads
 * its string resource once per type in its constructor and points the control at it in
 * FrameworkInitialize, so the render method can write part of it. A factory class supplies a
 * parameterless method that creates the control.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public class bottom : System.Web.UI.UserControl {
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
    /// Keeps only the text before the first pipe and turns its commas into colons. For example,
    /// "a,b|c" becomes "a:b", while a value with no pipe is kept whole, commas included.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        // The application entry must exist, because ToString is called on it directly.
        qqlist = Application[_table.xtxxb + "7" + SystemInfoColumns.xtxxb_text].ToString();
        if (qqlist.IndexOf("|") != - 1) {
            qqlist = qqlist.Substring(0, qqlist.IndexOf("|")).Replace(",", ":");
        }

    }

    public string qqlist = "";
}

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class bottom_ascx : global::bottom {
        
        /// <summary>
        /// Shared by all instances, so only the first control constructed reads the string
        /// resource.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;

        [System.Diagnostics.DebuggerNonUserCode()]
        public bottom_ascx() {
            this.AppRelativeVirtualPath = "~/bottom.ascx";
            if ((bottom_ascx.__initialized == false)) {
                bottom_ascx.__stringResource = this.ReadStringResource();
                bottom_ascx.__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(bottom_ascx __ctrl) {
            // The page's output comes from this delegate, not from child controls.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<div class=\"bottom\">\r\n<div class=\"bottom_1\">\r\n<a href=\"about.aspx?id=");
            // Attribute encoding keeps quotes and ampersands in the id from ending the href value,
            // and the same encoding is applied to all three links.
            __w.Write(System.Web.HttpUtility.HtmlAttributeEncode(this.Request["id"]));
            __w.Write("\" class=\"luse\">关于我们</a>|<a href=\"gzjh.aspx?id=");
            __w.Write(System.Web.HttpUtility.HtmlAttributeEncode(this.Request["id"]));
            __w.Write("\" class=\"luse\">工作机会</a>|<a href=\"lxwm.aspx?id=");
            __w.Write(System.Web.HttpUtility.HtmlAttributeEncode(this.Request["id"]));
            __w.Write("\" class=\"luse\">联系我们</a>\r\n</div>\r\n<div class=\"bottom_2\">\r\n<a href=\"http://www.vendor" +
                    ".example/index1.html\" target=\"_blank\">技术支持：速递网上订餐系统</a>\r\n");
            // Writes the login count, the result cache count and the number of application-state
            // entries, separated by pipes.
            __w.Write(this.Application.Get("logincount"));
            __w.Write("|\r\n");
            __w.Write(global::DataAccess.ResultCache.Count);
            __w.Write("|\r\n");
            __w.Write(this.Application.Count);
            __w.Write("\r\n</div>\r\n");
            // This entry is written as it is, without encoding.
            __w.Write(this.Application.Get("xtxxb0xtxxb_sm"));
            // Writes 256 bytes, starting at offset 0, of the resource that FrameworkInitialize
            // set.
            this.WriteUTF8ResourceString(__w, 0, 256, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer is set before the control tree is built, so it is in place when
            // the render delegate writes from it.
            this.SetStringResourcePointer(bottom_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    internal class FastObjectFactory_app_web_bottom_ascx_cdcab7d2 {
        
        private FastObjectFactory_app_web_bottom_ascx_cdcab7d2() {
        }
        
        /// <summary>
        /// Returns a new control instance on each call, and the private constructor keeps the
        /// factory itself from being created.
        /// </summary>
        private static object Create_ASP_bottom_ascx() {
            return new ASP.bottom_ascx();
        }
    }
}
