/*
 * Builds the top bar's controls into the TopBar fields, adding them one by one with literal markup
 * chunks between them. Child order is render order, so the sequence of calls in __BuildControlTree
 * fixes the page layout. Small helpers create the labels, divs and anchors and attach each to its
 * parent. The div_top element gets its contents from a render delegate that writes a menu in which
 * every link carries the current request's id.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Compiled form of ~/top.ascx (TopBar.ascx markup): builds the markup's controls into the
    /// TopBar fields before its Page_Load runs.
    /// </summary>
    public class top_ascx : global::TopBar {

        public top_ascx() {
            this.AppRelativeVirtualPath = "~/top.ascx";
        }

        /// <summary>
        /// Wraps a chunk of static markup as a literal child, so it renders between the controls
        /// added before and after it.
        /// </summary>
        private static void @__Text(Control @__ctrl, string text) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl(text));
        }

        private Label @__BuildLabel(Control parent, string id) {
            Label @__ctrl = new Label();
            // The page's stylesheet skin is applied first, so any properties set afterwards, such
            // as a font size, override the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            ((IParserAccessor)(parent)).AddParsedSubObject(@__ctrl);
            return @__ctrl;
        }

        private HtmlGenericControl @__BuildDiv(Control parent, string id) {
            HtmlGenericControl @__ctrl = new HtmlGenericControl("div");
            @__ctrl.ID = id;
            ((IParserAccessor)(parent)).AddParsedSubObject(@__ctrl);
            return @__ctrl;
        }

        /// <summary>
        /// Every anchor starts as a "#" link with class "rr"; HRef can be replaced later to give it
        /// a real target.
        /// </summary>
        private HtmlAnchor @__BuildAnchor(Control parent, string id) {
            HtmlAnchor @__ctrl = new HtmlAnchor();
            @__ctrl.ID = id;
            @__ctrl.HRef = "#";
            @__ctrl.Attributes["class"] = "rr";
            ((IParserAccessor)(parent)).AddParsedSubObject(@__ctrl);
            return @__ctrl;
        }

        private void @__BuildControlTree(top_ascx @__ctrl) {
            @__Text(@__ctrl, "\r\n     <div class=\"top_2\"  >\r\n       ");
            this.IMG1 = new HtmlImage();
            this.IMG1.ID = "IMG1";
            this.IMG1.Src = "~/images/00_03.png";
            this.IMG1.Width = 945;
            this.IMG1.Height = 100;
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(this.IMG1);
            @__Text(@__ctrl, "\r\n     </div>\r\n     ");
            // div_text is absolutely positioned over the banner; assigning Style.Value replaces
            // the whole inline style at once.
            this.div_text = this.@__BuildDiv(@__ctrl, "div_text");
            this.div_text.Style.Value = "position: absolute; top:10px; left:30%; width: 389px; height: 71px; color:Red; font-size:14px;";
            @__Text(@__ctrl, "\r\n     <div class=\"top_3\">\r\n     <div class=\"top_3_left\">\r\n      ");
            this.store_nameV2 = this.@__BuildLabel(@__ctrl, "store_nameV2");
            this.store_nameV2.Font.Size = FontUnit.Small;
            @__Text(@__ctrl, "\r\n     </div>\r\n     <div class=\"top_3_right\">\r\n     ");
            this.ConsultLabel = this.@__BuildLabel(@__ctrl, "ConsultLabel");
            @__Text(@__ctrl, "在线咨询：\r\n     <img src=\"images/订餐内页更改图1_03.png\" width=\"15\" height=\"15\" />\r\n     ");
            this.QqLink = this.@__BuildAnchor(@__ctrl, "QqLink");
            // The label is added to the anchor, not to the bar, so its text renders inside the
            // link.
            this.lb_qqname = this.@__BuildLabel(this.QqLink, "lb_qqname");
            @__Text(@__ctrl, "\r\n     <img src=\"images/订餐内页更改图_07.png\" width=\"13\" height=\"16\" />\r\n     ");
            this.MsnLink = this.@__BuildAnchor(@__ctrl, "MsnLink");
            this.lb_nsmname = this.@__BuildLabel(this.MsnLink, "lb_nsmname");
            // This label renders the literal text "Label" until something assigns Text.
            this.lb_nsmname.Text = "Label";
            @__Text(@__ctrl, "\r\n      客服电话：");
            this.PhoneLabel = this.@__BuildLabel(@__ctrl, "PhoneLabel");
            this.PhoneLabel.Font.Bold = true;
            this.PhoneLabel.ForeColor = System.Drawing.Color.Red;
            @__Text(@__ctrl, "\r\n      </div>\r\n     </div> \r\n   \r\n");
            this.div_top = this.@__BuildDiv(@__ctrl, "div_top");
            this.div_top.Attributes["class"] = "top_4";
            // All of div_top's inner markup comes from __Render__div_top.
            this.div_top.SetRenderMethodDelegate(new RenderMethod(this.@__Render__div_top));
            @__Text(@__ctrl, "\r\n<div class=\"top_4_1\"></div>\r\n");
        }

        private void @__Render__div_top(HtmlTextWriter @__w, Control parameterContainer) {
            // Request["id"] looks in the query string, form, cookies and server variables.
            // URL-encoding keeps the value as one query parameter, and a missing id yields an
            // empty "id=".
            string id = Server.UrlEncode(Request["id"]);
            @__w.Write("\r\n<dl class=\"mainmenu\">\r\n");
            // The array holds pairs: the even index is the page URL and the next index its link
            // text. It must keep an even length, or pages[i + 1] throws.
            string[] pages = { "index.aspx", "首   页", "dingcan.aspx", "快餐预订", "zhinan.aspx", "订餐指南",
                "user_dangan.aspx", "会员中心", "gonggao.aspx", "电子公告", "gzjh.aspx", "招聘信息",
                "about.aspx", "关于我们", "lxwm.aspx", "联系方式", "message.aspx", "留言版" };
            // Stepping by 2 walks the 18 entries as 9 links. Example: i = 0 writes index.aspx with
            // 首   页, and i = 16 writes message.aspx with 留言版.
            for (int i = 0; i < pages.Length; i += 2) {
                @__w.Write("<dd><a href=\"" + pages[i] + "?id=" + id + "\">" + pages[i + 1] + "</a></dd>\r\n");
            }
            @__w.Write("</dl>\r\n");
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
