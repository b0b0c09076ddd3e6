/*
 * Renders the admin login form by writing its whole markup from one render method, so the control
 * has no child server controls. The form posts to the application's "xxkgb4_text" prefix plus
 * "admin/chklogin.aspx", and the same prefix is written into the heading. Whether the
 * operator-type list offers an option depends on the second character of Flag, so Flag must be set
 * before rendering. FrameworkInitialize installs the render delegate once the base setup has run.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;

    /// <summary>
    /// Compiled form of ~/admin/inc/session.ascx; the
    /// admin pages create it with new and set Flag before its Page_Load checks the rights.
    /// </summary>
    public class admin_inc_session_ascx : global::inc_session {

        public admin_inc_session_ascx() {
            this.AppRelativeVirtualPath = "~/admin/inc/session.ascx";
        }

        private void @__BuildControlTree(admin_inc_session_ascx @__ctrl) {
            // With a render delegate in place, rendering calls __Render__control1 instead of
            // walking child controls.
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.@__Render__control1));
        }

        private void @__Render__control1(HtmlTextWriter @__w, Control parameterContainer) {
            @__w.Write("<div align=\"center\">\r\n  <form name=\"form1\" method=\"post\" action=\"");
            // Written without encoding, so the application value lands in the action URL and the
            // heading exactly as stored.
            @__w.Write(this.Application["xxkgb4_text"]);
            @__w.Write("admin/chklogin.aspx\">\r\n    <table border=\"0\" cellspacing=\"4\" cellpadding=\"0\" >\r\n      <tr>\r\n        <td  height=\"13\"><div align=\"center\"><font color=\"#FFFFFF\" size=\"2\">用　户　<strong>");
            @__w.Write(this.Application["xxkgb4_text"]);
            @__w.Write("</strong><strong>后台管理系统</strong></font></div></td>\r\n      </tr>\r\n      <tr>\r\n        <td  height=\"13\"><div align=\"center\"><font color=\"#FFFFFF\" size=\"2\">用户名：\r\n            <input name=\"admin_name\" type=\"text\" class=\"daohang\" id=\"admin_name\" size=\"19\" maxlength=\"20\">\r\n          </font></div></td>\r\n      </tr>\r\n      <tr>\r\n        <td  height=\"13\"><div align=\"center\"><font color=\"#FFFFFF\" size=\"2\">密　码： \r\n            <input name=\"admin_pass\" type=\"password\" class=\"daohang\" id=\"admin_pass\" size=\"19\">\r\n          </font></div></td>\r\n      </tr>\r\n      <tr>\r\n        <td><div align=\"center\"><font color=\"#FFFFFF\" size=\"2\">操作员类型：</font>\r\n            <select name=\"admin_level\" id=\"admin_level\">\r\n");
            // Flag needs at least two characters, and its second must be a digit, or Substring or
            // ToInt32 throws. Example: "000" gives '0', so the option with value 1 is written; any
            // other digit leaves the select with no options.
            if (Convert.ToInt32(Flag.Substring(1, 1))==0) {
            @__w.Write(" \r\n<option value=\"1\">高级管理员</option> \r\n");
            } else {
            @__w.Write(" \r\n");
            }
            @__w.Write(" \r\n            </select>\r\n		  </div></td>\r\n      </tr>\r\n      <tr>\r\n        <td  height=\"13\"><div align=\"center\"><font color=\"#FFFFFF\" size=\"2\">验 证 码：\r\n          <input name=\"txtCode\" type=\"text\" id=\"txtCode\" size=\"10\">\r\n          <img src=\"../inc/login_check.aspx\"><br>\r\n          </font><font color=\"#FF0000\" size=\"2\">\r\n          ");
            // The "se" query message is HTML-encoded before output, and a missing parameter writes
            // nothing.
            @__w.Write(Server.HtmlEncode(Request.QueryString["se"]));
            // The first button rewrites the form action to loginout.aspx before submitting. The
            // second returns false, which cancels the submit, at the first empty field: name, then
            // password, then code.
            @__w.Write("\r\n          </font></div>\r\n        </td>\r\n      </tr>\r\n      <tr>\r\n        <td height=\"13\">\r\n          <div align=\"center\">\r\n            <input type=\"submit\" name=\"Submit\" value=\"退出系统\" onClick=\"this.form.action='loginout.aspx';\">\r\n            　\r\n            <input type=\"submit\" name=\"Submit\" value=\"进入系统\"  onClick=\"if(this.form.admin_name.value==''){this.form.admin_name.focus();this.form.admin_name.select();alert('请输入管理员姓名');return false;}if(this.form.admin_pass.value==''){this.form.admin_pass.focus();this.form.admin_pass.select();alert('请输入密码');return false;}if(this.form.txtCode.value==''){this.form.txtCode.focus();this.form.txtCode.select();alert('请输入验证码');return false;}\">\r\n          </div></td>\r\n      </tr>\r\n    </table>\r\n  </form>\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize() {
            // The base setup runs first, and only then is the render delegate attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
