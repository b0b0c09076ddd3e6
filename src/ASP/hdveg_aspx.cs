/*
 * Builds the hdVeg.aspx page as an HTTP handler. The constructor records the page's virtual path
 * and, once per process, its file dependencies. FrameworkInitialize then builds the control tree:
 * a Repeater named rp_dpveg followed by a whitespace literal. Each repeater item holds one
 * DataBoundLiteralControl whose fourteen fixed HTML pieces are interleaved with thirteen values
 * computed in __DataBind__control3 when the item is data-bound. Those values come from Eval on the
 * current row's veg_* fields and from jsy on the base page, so what renders depends on the state
 * hdVeg sets before binding.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    ///hdveg_aspx 的源代码类。
    ///</summary>
    public class hdveg_aspx : global::hdVeg, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance constructed, so the dependency list is built once and shared
        /// through the static field by every later instance.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list; FrameworkInitialize adds it to every instance, so the
        /// constructor must have filled it first.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        ///hdveg_aspx 的构造函数。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public hdveg_aspx() {
            this.AppRelativeVirtualPath = "~/hdVeg.aspx";
            if ((__initialized == false)) {
                // Only the first construction lists the markup file and its code-behind; later
                // instances reuse the stored result.
                string[] fileDependencies = new string[2];
                fileDependencies[0] = "~/hdVeg.aspx";
                fileDependencies[1] = "~/hdVeg.aspx.cs";
                __fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                __initialized = true;
            }
        }
        
        /// <summary>
        ///__BuildControl__control3 的控件生成方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control3() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Fourteen static pieces and thirteen bound values; on render they alternate static 0,
            // bound 0, static 1, and so on up to bound 12 and static 13. Each SetStaticString
            // index therefore sits directly before the bound value with the same index.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(14, 13);
            @__ctrl.TemplateControl = this;
            // Piece 0 opens the item card and the img src, which bound value 0 (veg_picurl) fills;
            // piece 1 closes src and opens alt for the name.
            @__ctrl.SetStaticString(0, "\r\n  <div class=\"center_5\">\r\n<div class=\"center_5_1\"><img src=\'");
            @__ctrl.SetStaticString(1, "\' alt=\'");
            // Piece 2 ends with the popup's id= query, so bound value 2 (veg_id) completes the
            // vegsx.aspx link before piece 3 opens the bold name.
            @__ctrl.SetStaticString(2, "\'   /></div>\r\n <div>\r\n <a href=\"javascript:void(0)\" onclick=\"javacript:window.open(\'vegsx.aspx?" +
                    "id=");
            @__ctrl.SetStaticString(3, "\',\'newwindow\',\'height=343, width=420,top=250, left=350, toolbar=no, menubar=no\')\"><b s" +
                    "tyle=\"color:Black;\">");
            @__ctrl.SetStaticString(4, "</b></a>\r\n <span style=\"color:Red;\">");
            @__ctrl.SetStaticString(5, "</span>元/份\r\n </div>\r\n <div >\r\n  ");
            // Pieces 6 and 7 wrap veg_id into the select's name (hlsnum plus id) and its element
            // id (count plus id); piece 8 leaves room for jsy(id, 1), which may insert a disabled
            // attribute.
            @__ctrl.SetStaticString(6, "\r\n <select name=\"hlsnum");
            @__ctrl.SetStaticString(7, "\" id=\'count");
            @__ctrl.SetStaticString(8, "\' ");
            // Offers fixed quantity choices 1 through 9, then the order button, whose lang
            // attribute receives bound value 9, the price.
            @__ctrl.SetStaticString(9, "  style=\"height:19px\">\r\n                                  <option value=\"1\">1</o" +
                    "ption>\r\n                                  <option  value=\"2\">2</option>\r\n              " +
                    "                    <option value=\"3\">3</option>\r\n                                  <opt" +
                    "ion value=\"4\">4</option>\r\n                                  <option value=\"5\">5</option>\r" +
                    "\n                                  <option value=\"6\">6</option>\r\n                         " +
                    "         <option value=\"7\">7</option>\r\n                                  <option value=\"8" +
                    "\">8</option>\r\n                                  <option value=\"9\">9</option>\r\n            " +
                    "                      </select><span style=\"color:#808080;font-size:13px;\">份</span>\r\n <in" +
                    "put type=\"button\"  onclick=\"createTable(this);fei(\'div1\');\" lang=\'");
            // Bound values 10 and 11 put the dish name in the button's name and veg_id in its id.
            // Value 12 is again jsy(id, 1), so a sold-out dish disables both the select and the
            // button.
            @__ctrl.SetStaticString(10, "\' name=\'");
            @__ctrl.SetStaticString(11, "\' id=\'");
            @__ctrl.SetStaticString(12, "\' class=\"button1\" ");
            @__ctrl.SetStaticString(13, "  value=\"订购\" /><br />\r\n </div>\r\n</div>\r\n ");
            // The bound slots are filled only when the repeater item is data-bound; without this
            // handler they stay empty.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control3);
            return @__ctrl;
        }
        
        public void __DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Eval reads the repeater item currently being bound, so each row yields its own
            // picture, name, id and price.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("veg_picurl"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("veg_name"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("veg_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.Eval("veg_name"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("veg_price"), System.Globalization.CultureInfo.CurrentCulture));
            // The jsy calls run for each row during binding and read store, date and dtime1 from
            // the page, so those fields must be set before the repeater is bound. Mode 2 yields
            // the low-stock marker shown after the price.
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(jsy(this.Eval("veg_id"), 2), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(6, System.Convert.ToString(this.Eval("veg_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(7, System.Convert.ToString(this.Eval("veg_id"), System.Globalization.CultureInfo.CurrentCulture));
            // Mode 1 yields either an empty string or a disabled attribute for the quantity
            // select.
            @__ctrl.SetDataBoundString(8, System.Convert.ToString(jsy(this.Eval("veg_id"), 1), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(9, System.Convert.ToString(this.Eval("veg_price"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(10, System.Convert.ToString(this.Eval("veg_name"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(11, System.Convert.ToString(this.Eval("veg_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(12, System.Convert.ToString(jsy(this.Eval("veg_id"), 1), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        ///__BuildControl__control2 的控件生成方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            // Runs once per repeater item, building a fresh literal under that item so every row
            // keeps its own bound strings.
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        ///__BuildControlrp_dpveg 的控件生成方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater __BuildControlrp_dpveg() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            // Assigning the field lets hdVeg's Page_Load pass rp_dpveg to the pager.
            this.rp_dpveg = @__ctrl;
            // The item template defers to __BuildControl__control2, which the repeater calls for
            // every item it creates.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "rp_dpveg";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree 的控件生成方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(hdveg_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.__BuildControlrp_dpveg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n \r\n \r\n \r\n\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The control tree must exist before Page_Load runs, because the code-behind uses
            // rp_dpveg.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation, so later reads of form, query string and cookie values
            // are checked for potentially dangerous markup.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 138519238;
        }
        
        /// <summary>
        ///ProcessRequest 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_hdveg_aspx_cdcab7d2 类。
    ///</summary>
    internal class FastObjectFactory_app_web_hdveg_aspx_cdcab7d2 {
        
        private FastObjectFactory_app_web_hdveg_aspx_cdcab7d2() {
        }
        
        /// <summary>
        ///Create_ASP_hdveg_aspx 方法。
        ///</summary>
        private static object Create_ASP_hdveg_aspx() {
            // Returns a new page instance; the first call also runs the constructor's one-time
            // dependency setup.
            return new ASP.hdveg_aspx();
        }
    }
}

#pragma warning restore 1591
