/*
 * Builds the page markup for the `index` class: it attaches the page to a master page and fills
 * that master page's content placeholder with static HTML, a store-list repeater and a dish
 * repeater. FrameworkInitialize drives the build, registers the file dependencies that the
 * constructor records once, and turns on request validation. Each repeater's item template creates
 * a DataBoundLiteralControl. Its fixed fragments are set when the control is built, and its gaps
 * are filled during DataBinding with fields of the current row. The base class supplies the data
 * sources and calls DataBind, and the fragments and bound values alternate to form the final HTML.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Security.Authentication.ExtendedProtection;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    using System.Web.Profile;
    using ASP;

    
    /// <summary>
    /// The page type the runtime instantiates. It inherits rp1, rp_veg and Page_Load from `index`,
    /// so this class only has to assemble controls and markup around them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class index_aspx : global::index, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so only the first instance runs the dependency setup in the constructor and
        /// every later instance skips it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances and handed to AddWrappedFileDependencies
        /// in FrameworkInitialize on each request, which ties the page to changes in the listed
        /// files.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public index_aspx() {
            string[] dependencies;
            // Set on every construction, because relative paths such as the master page file and
            // the template sources resolve against this virtual path.
            this.AppRelativeVirtualPath = "~/index.aspx";
            if ((global::ASP.index_aspx.@__initialized == false)) {
                // Eight entries: the page and its code-behind, the master page and its
                // code-behind, and the two user controls with their code files.
                dependencies = new string[8];
                dependencies[0] = "~/index.aspx";
                dependencies[1] = "~/bottom.ascx";
                dependencies[2] = "~/bottom.ascx.cs";
                dependencies[3] = "~/dingcan.master";
                dependencies[4] = "~/dingcan.master.cs";
                dependencies[5] = "~/top.ascx";
                dependencies[6] = "~/top.ascx.cs";
                dependencies[7] = "~/index.aspx.cs";
                global::ASP.index_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.index_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 13 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"youhui\">\r\n<div class=\"title1\"><div class=\"title-t\" ><h1>请选择您所在地区快" +
                        "餐店</h1></div></div></div>\r\n<ul class=\"dis\" id=\"tbc_01\">\r\n\r\n "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control4() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Seven fixed strings and six bound slots. Output alternates fixed 0, bound 0, fixed 1
            // and so on, ending with fixed 6. For example, fixed 0 ends in `dingcan.aspx?id=`,
            // bound 0 supplies the store id, and fixed 1 closes the attribute. Adding a field
            // means raising both counts and shifting every index after it.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            
            #line 19 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(0, "\r\n <li class=\"pahang\">\r\n<a href=\"dingcan.aspx?id=");
            
            #line default
            #line hidden
            
            #line 20 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(1, "\" >       \r\n<h1>");
            
            #line default
            #line hidden
            
            #line 21 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(2, "</h1>\r\n<h2>\r\n    配送范围： ");
            
            #line default
            #line hidden
            
            #line 23 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(3, "\r\n</h2>\r\n     联系方式：\r\n</a>\r\n<a href=\"tencent://message/?uin=");
            
            #line default
            #line hidden
            
            #line 27 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(4, "&Site=http://www.ordering.example&Menu=yes target=blank\">\r\n  <img src=\"images/订餐内页更改" +
                        "图1_03.png\"  alt=\"qq\" />         \r\n </a>&nbsp;\r\n<a href=\"msnim:chat?contact=");
            
            #line default
            #line hidden
            
            #line 31 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(5, "\"> \r\n<img src=\"images/订餐内页更改图_07.png\"  alt=\"msn\" />\r\n</a>  \r\n     &nbsp;   ");
            
            #line default
            #line hidden
            
            #line 33 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(6, "\r\n</li>\r\n        ");
            
            #line default
            #line hidden
            // Binding is deferred to the DataBinding event, so the values are read only when
            // rp1.DataBind runs for this item, not when the template is built.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the six slots of one store row. Eval on the page resolves against the repeater
        /// item currently being bound. Convert.ToString turns null or DBNull into an empty string,
        /// so missing columns leave gaps instead of throwing. The current culture decides how
        /// numeric values are formatted.
        /// </summary>
        public void @__DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 20 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            // Store id becomes the query value of the store link, matching the id that Page_Load
            // puts in its single-store redirect.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("store_id"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 21 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("store_name"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 24 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("store_fw"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 27 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            // The next two fields are placed inside the two messaging links that follow the
            // contact label.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("store_qq"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 31 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("store_msn"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 33 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            // Last slot, written after the messaging links and before the closing list item.
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.Eval("store_dh"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            // Runs once per data row, so each item gets its own literal with its own bound
            // strings.
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = @__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 35 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            // Closes the list opened in the header template and clears floats, so the content that
            // follows starts below the store items.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n     </ul>\r\n     <div style=\"clear:both\"></div>\r\n    "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrp1() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line 12 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            this.rp1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "rp1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Six fixed strings and five slots. Picture url goes into the img src, the name into
            // alt, the id into the popup page query, the name again into the bold label, and the
            // price into the red span before the unit text. The image's click handler calls caa,
            // which the content script defines.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(6, 5);
            @__ctrl.TemplateControl = this;
            
            #line 72 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(0, "\r\n  <div class=\"center_5\" style=\"margin:5px 2px 5px 30px;\">\r\n<div class=\"center_" +
                        "5_1\"><a  onclick=\"caa()\"><img src=\'");
            
            #line default
            #line hidden
            
            #line 74 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(1, "\' alt=\'");
            
            #line default
            #line hidden
            
            #line 74 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(2, "\' height=\"120\" style=\"border:0px;\"  /></a></div>\r\n <div>\r\n <a href=\"javascript:void(0" +
                        ")\" onclick=\"javacript:window.open(\'vegsx.aspx?id=");
            
            #line default
            #line hidden
            
            #line 75 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(3, "\',\'newwindow\',\'height=343, width=420,top=250, left=350, toolbar=no, menubar=no\')\"><b sty" +
                        "le=\"color:Black;\">");
            
            #line default
            #line hidden
            
            #line 75 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(4, "</b></a>\r\n <span style=\"color:Red;\">");
            
            #line default
            #line hidden
            
            #line 76 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetStaticString(5, "</span>元/份\r\n </div>\r\n <div >\r\n  </div>\r\n</div>\r\n ");
            
            #line default
            #line hidden
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the store handler. veg_name is evaluated twice because it fills both the
        /// alt text and the label.
        /// </summary>
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 75 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("veg_picurl"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 75 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("veg_name"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 76 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("veg_id"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 76 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("veg_name"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 77 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("veg_price"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = @__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrp_veg() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            
            #line 67 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            this.rp_veg = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "rp_veg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <link rel=\"stylesheet\" type=\"text/css\" href=\"css/book.css\" />\r\n\r\n<div clas" +
                        "s=\"center_1\" style=\" min-height:601px; margin-bottom:5px;\">\r\n\r\n"));
            
            #line default
            #line hidden
            
            #line 9 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            System.Web.UI.WebControls.Repeater @__ctrl1 = this.@__BuildControlrp1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 36 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div class=\"title\">\r\n<div class=\"youhui\">\r\n<div class=\"title1\"><div class=\"" +
                        "title-t\" style=\"height:25px;\"><h1>今日热点菜</h1></div></div></div>\r\n</div>\r\n"));
            
            #line default
            #line hidden
            
            #line 62 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            System.Web.UI.WebControls.Repeater @__ctrl2 = this.@__BuildControlrp_veg();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 81 "E:\订餐网项目\2016-4-17订餐网\订餐网完整\index.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n \r\n<div style=\"clear:both;  height:1px;\"></div>\r\n\r\n</div>\r\n\r\n\r\n\r\n\r\n\r\n" +
                        "\r\n<script language=\"javascript\" type=\"text/javascript\">\r\nfunction caa()\r\n{\r\n  alert(\'请先" +
                        "选择快餐店\');\r\n  window.location.href=\"#\";\r\n}\r\n\r\n</script>\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.index_aspx @__ctrl) {
            // Assigned here, before the page's PreInit stage has passed, which is the only time
            // MasterPageFile may be set without an exception.
            @__ctrl.MasterPageFile = "~/dingcan.master";
            // With view state off, the repeaters keep no item state between requests, so their
            // items exist only on requests where DataBind runs.
            @__ctrl.EnableViewState = false;
            @__ctrl.InitializeCulture();
            // The key has to equal the ID of the content placeholder in the master page, or the
            // content is not placed.
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup runs first, then the control tree is built, so rp1 and rp_veg exist
            // before any page events. Dependencies are attached after that.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.index_aspx.@__fileDependencies);
            // Marks the form, query string and cookie collections for validation, so potentially
            // dangerous input throws when those values are first read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed per-type value that ASP.NET uses to tie view state to this page type. It stays
            // constant across instances.
            return -198253887;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to Page, which runs the whole page life cycle for the request.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    /// <summary>
    /// Produces page instances through a static method. The private constructor keeps the factory
    /// class itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_index_aspx_cdcab7d2 {
        
        private FastObjectFactory_app_web_index_aspx_cdcab7d2() {
        }
        
        private static object Create_ASP_index_aspx() {
            return new ASP.index_aspx();
        }
    }
}
#pragma warning restore 1591
