/*
 * Builds the control tree for the delivery-address page at ~/dz.aspx. The head gets a title, a
 * stylesheet link, an inline body style and a compatibility meta tag, and the body gets a form
 * that holds div ds with repeater rp1. For each data item, rp1 shows storedssx_text in a red span
 * and hosts a StoredsListControl. That control's Storedssx_id is set from storedssx_id while it
 * binds, and then its stores are bound. FrameworkInitialize attaches the shared string resource
 * before building the tree, because the repeater header reads its markup out of that resource. It
 * then registers the file dependencies that the constructor read once.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.Linq;

    
    public partial class dz_aspx : global::DeliveryAddressPage, IHttpHandler {

        /// <summary>
        /// Becomes true once the first instance has read the shared resource and the dependency
        /// list. Every later instance skips both reads.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// This page type's string resource. The repeater header takes 312 characters from offset 0
        /// of it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the four dependency paths. FrameworkInitialize adds it to each instance.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dz_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/dz.aspx";
            if ((global::ASP.dz_aspx.@__initialized == false)) {
                global::ASP.dz_aspx.@__stringResource = this.ReadStringResource();
                // The page, its code-behind, and dz.ascx with its code-behind. A change to any of
                // the four invalidates this page.
                dependencies = new string[4];
                dependencies[0] = "~/dz.aspx";
                dependencies[1] = "~/dz.aspx.cs";
                dependencies[2] = "~/dz.ascx";
                dependencies[3] = "~/dz.ascx.cs";
                global::ASP.dz_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.dz_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Builds the title element. Its only child is the literal "Please choose a delivery
        /// address".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("请选择送餐地址"));
            return @__ctrl;
        }

        /// <summary>
        /// Stylesheet link whose Href is relative to the page's folder, the site root for
        /// ~/dz.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "css/sd.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }

        /// <summary>
        /// Meta tag that asks Internet Explorer to render in its IE7 emulation mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "X-UA-Compatible");
            @__ctrl.Content = "IE=EmulateIE7";
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the head in render order: title, stylesheet link, inline style block, then the
        /// meta tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control3());
            @__parser.AddParsedSubObject(this.__BuildControl__control4());
            // The inline CSS zeroes the body margins and fixes the body at 370px, the same width
            // as the div that wraps the form's content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n<!--\r\nbody {\r\n\tmargin-left: 0px;\r\n\tmargin-top: 0px;" +
                    "\r\n\tmargin-right: 0px;\r\n\tmargin-bottom: 0px;\r\n\ttext-align:left;\r\n\twidth:370px;" +
                    "\r\n\tbackground-color:#d0e2f0;\r\n}\r\n-->\r\n</style>\r\n"));
            @__parser.AddParsedSubObject(this.__BuildControl__control5());
            return @__ctrl;
        }

        /// <summary>
        /// Header template, built once when rp1 binds. Its literal is cut from the page string
        /// resource, 312 characters from offset 0, so it depends on SetStringResourcePointer having
        /// run first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 312, false));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot render as static 0, bound 0, static 1. That
            // places storedssx_text inside the red span between the two static pieces.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n    <tr>\r\n    <td height=\"30\" valign=\"middle\" style=\"border:1px solid #e0e0e0; border-" +
                    "left:0px; border-right: 0px;\">\r\n    <span style=\"color:Red;\">\r\n    ");
            @__ctrl.SetStaticString(1, "\r\n     </span>\r\n      \r\n      </td>\r\n  </tr>\r\n  <tr>\r\n    <td > \r\n    <span style=\"" +
                    "margin-left:5px;\">\r\n       ");
            // The bound slot gets a value only when this literal data-binds. Before that it
            // renders empty.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per repeater item during binding. Eval reads storedssx_text from that item's
        /// data item, and a null or DBNull value becomes an empty string.
        /// </summary>
        public void __DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem BindItem;
            BindItem = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("storedssx_text"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private StoredsListControl __BuildControl__control9() {
            StoredsListControl @__ctrl;
            @__ctrl = new StoredsListControl();
            @__ctrl.InitializeAsUserControl(this.Page);
            // Every item's control gets ID Dz1. Each RepeaterItem is a naming container, so the
            // rendered IDs stay distinct.
            @__ctrl.ID = "Dz1";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control9);
            return @__ctrl;
        }

        /// <summary>
        /// Assigns Storedssx_id from the item's storedssx_id and only then calls BindStoreds, so
        /// BindStoreds sees this item's id. Swapping the two lines would run it before the id is
        /// assigned.
        /// </summary>
        public void __DataBinding__control9(object sender, System.EventArgs e) {
            StoredsListControl @__ctrl = ((StoredsListControl)(sender));
            @__ctrl.Storedssx_id = System.Convert.ToString(this.Eval("storedssx_id"), System.Globalization.CultureInfo.CurrentCulture);
            // Dz1 already ran its Page_Load when the repeater added it, before this binding.
            @__ctrl.BindStoreds();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            StoredsListControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n      </span>\r\n    </td>\r\n  </tr>\r\n  <tr>\r\n    <td height" +
                    "=\"40\" align=\"left\" valign=\"middle\"></td>\r\n  </tr>\r\n   "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  \r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrp1() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.StoreRepeater = @__ctrl;
            // Templates are instantiated when rp1 binds: the header once, the item template once
            // per data item, and the footer once at the end.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            @__ctrl.ID = "rp1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlds() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.ItemsContainer = @__ctrl;
            @__ctrl.ID = "ds";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:100%;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n   "));
            @__parser.AddParsedSubObject(this.__BuildControlrp1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      \r\n       \r\n       "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div style=\"width:370px; text-align:left;\">\r\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlds());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(dz_aspx __ctrl) {
            // Culture is set before any binding handler runs, so the CurrentCulture conversions
            // after Eval use it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www." +
                    "w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/199" +
                    "9/xhtml\" >\r\n"));
            @__parser.AddParsedSubObject(this.__BuildControl__control2());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<body>\r\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlform1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n</body>\r\n</html>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.dz_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.dz_aspx.@__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -2139809286;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
