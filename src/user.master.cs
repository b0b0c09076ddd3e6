/// <summary>
/// user 的摘要说明。
/// </summary>
public class user : System.Web.UI.MasterPage {
    
    /// <summary>
    /// head1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码后面文件中。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlHead head1;
    
    /// <summary>
    /// Top1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码后面文件中。
    /// </remarks>
    protected global::ASP.top_ascx Top1;
    
    /// <summary>
    /// Dangan1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码后面文件中。
    /// </remarks>
    protected global::ASP.dangan_ascx Dangan1;
    
    /// <summary>
    /// ContentPlaceHolder1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码后面文件中。
    /// </remarks>
    protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    
    /// <summary>
    /// Bottom1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码后面文件中。
    /// </remarks>
    protected global::ASP.bottom_ascx Bottom1;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码后面文件中。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Profile 属性。
    /// </summary>
    /// <remarks>
    /// 自动生成的强类型配置文件。
    /// </remarks>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        // Casts Context.Profile to DefaultProfile on each access; the explicit cast throws
        // InvalidCastException if the configured profile object is not a DefaultProfile.
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance 属性。
    /// </summary>
    /// <remarks>
    /// 自动生成的强类型应用程序。
    /// </remarks>
    protected new global::ASP.global_asax ApplicationInstance {
        // Hides the base ApplicationInstance with new and casts the running application to
        // global_asax on each access; the cast throws InvalidCastException for any other
        // application type.
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// The body is empty, so the master adds no per-request logic; everything it renders comes from
    /// the control tree that user_master builds in FrameworkInitialize.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
    
    
    }
}

namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;
    
    
    /// <summary>
    /// user_master 的摘要说明。
    /// </summary>
    public class user_master : global::user {
        
        /// <summary>
        /// Holds the template the content page supplies for the placeholder; it stays null until
        /// __BuildControlContentPlaceHolder1 reads ContentTemplates or a caller assigns
        /// Template_ContentPlaceHolder1.
        /// </summary>
        private global::System.Web.UI.ITemplate __Template_ContentPlaceHolder1;
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain: the first master
        /// constructed reads the string resource, and later instances reuse it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Set in the constructor and passed to SetStringResourcePointer in FrameworkInitialize;
        /// the resource-based literal in __BuildControlform1 takes its markup from it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Sets the virtual path, loads the shared string resource on first construction only, and
        /// registers the single placeholder name that content pages can target.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public user_master() {
            // Ties every instance to "~/user.master", the path content pages use to select this
            // master.
            this.AppRelativeVirtualPath = "~/user.master";
            if ((global::ASP.user_master.__initialized == false)) {
                // ReadStringResource runs only while __initialized is false, so the resource is
                // read once rather than on every request.
                global::ASP.user_master.__stringResource = this.ReadStringResource();
                global::ASP.user_master.__initialized = true;
            }
            // Registering the placeholder name lets Content controls on pages that use this master
            // fill it.
            base.ContentPlaceHolders.Add("contentplaceholder1");
        }
        
        /// <summary>
        /// Template_ContentPlaceHolder1 属性
        /// </summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainerAttribute(typeof(System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_ContentPlaceHolder1 {
            // Returns null when no content page has supplied a template.
            get {
                return this.__Template_ContentPlaceHolder1;
            }
            // A value set here before the tree is built is used as the template, but
            // __BuildControlContentPlaceHolder1 replaces it whenever ContentTemplates is non-null,
            // even with null when that key is missing.
            set {
                this.__Template_ContentPlaceHolder1 = value;
            }
        }
        
        /// <summary>
        /// Builds the meta tag that declares the response as text/html in the gb2312 charset, the
        /// encoding browsers use to read the Chinese text in the keyword and description tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Type");
            @__ctrl.Content = "text/html;charset=gb2312";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the keywords meta tag; its content is a fixed list of search phrases separated by
        /// pipes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "keywords";
            @__ctrl.Content = "惠州订餐网|惠州网上订餐系统|网上订餐|当午的盘子网上订餐系统|订快餐|快餐|快餐盘子网上订餐网|快餐网";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the description meta tag, holding the same phrases separated by commas instead of
        /// pipes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "description";
            @__ctrl.Content = "惠州订餐网,惠州网上订餐系统,网上订餐,当午的盘子网上订餐系统,订快餐,快餐,快餐盘子网上订餐网,快餐网";
            return @__ctrl;
        }
        
        /// <summary>
        /// The title gets no child controls; its text is written by __Render__control5 through the
        /// render delegate, so it is read from application state each time the page renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control5));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the title straight from application state under the key "xxkgb3xxkgb_text",
        /// without HTML encoding. If that entry is absent, ToString is called on null and throws
        /// NullReferenceException, so the application must store the value before any page using
        /// this master renders.
        /// </summary>
        private void __Render__control5(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(base.Application["xxkgb3xxkgb_text"].ToString());
        }
        
        /// <summary>
        /// Builds the link element that loads the stylesheet css/sd.css.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "css/sd.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in a fixed order: charset meta, keywords, description, title, then
        /// stylesheet. AddParsedSubObject appends, so they render in that order. It also stores the
        /// control in head1 so code in user can reach it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head1 = @__ctrl;
            @__ctrl.ID = "head1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlMeta __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl4;
            __ctrl4 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl5;
            __ctrl5 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the top user control, stores it in Top1, and calls InitializeAsUserControl with
        /// the hosting page before setting the ID, binding the control to that page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.top_ascx __BuildControlTop1() {
            global::ASP.top_ascx @__ctrl;
            @__ctrl = new global::ASP.top_ascx();
            this.Top1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Dangan1 in the same way as Top1; it renders in the table cell that comes just
        /// before the 85% wide content cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.dangan_ascx __BuildControlDangan1() {
            global::ASP.dangan_ascx @__ctrl;
            @__ctrl = new global::ASP.dangan_ascx();
            this.Dangan1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Dangan1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the placeholder, stores it in ContentPlaceHolder1, and fills it from the content
        /// page's template when one is available.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlContentPlaceHolder1() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.ContentPlaceHolder1 = @__ctrl;
            @__ctrl.ID = "ContentPlaceHolder1";
            // ContentTemplates is null when no content page supplied templates; in that case the
            // field keeps whatever was set through Template_ContentPlaceHolder1.
            if ((this.ContentTemplates != null)) {
                this.__Template_ContentPlaceHolder1 = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["ContentPlaceHolder1"]));
            }
            // With a template, the content page's controls are created inside the placeholder.
            // Without one, the placeholder gets only its default content, a literal of two line
            // breaks.
            if ((this.__Template_ContentPlaceHolder1 != null)) {
                this.__Template_ContentPlaceHolder1.InstantiateIn(@__ctrl);
            }
            else {
                global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Bottom1 in the same way as Top1; it renders inside the footer div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.bottom_ascx __BuildControlBottom1() {
            global::ASP.bottom_ascx @__ctrl;
            @__ctrl = new global::ASP.bottom_ascx();
            this.Bottom1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Bottom1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form that wraps the whole visible layout. A main div holds the top area and a
        /// table: the cell before the 85% wide cell holds Dangan1, and that 85% cell holds the page
        /// content. The footer holds Bottom1. Each child is appended in document order, so
        /// reordering these calls reorders the HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"main\">\r\n\r\n<div class=\"top\">\r\n "));
            global::ASP.top_ascx __ctrl1;
            __ctrl1 = this.__BuildControlTop1();
            __parser.AddParsedSubObject(__ctrl1);
            // This markup between Top1 and Dangan1 is read from the shared string resource rather
            // than held as an inline literal, so it relies on SetStringResourcePointer having
            // already run in FrameworkInitialize.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 291, false));
            global::ASP.dangan_ascx __ctrl2;
            __ctrl2 = this.__BuildControlDangan1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         </td>\r\n   <td width=\"85%\" align=\"left\" valign=\"top\">\r\n"));
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl3;
            __ctrl3 = this.__BuildControlContentPlaceHolder1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n</div>\r\n</div>\r\n<div class=\"footer\">\r\n "));
            global::ASP.bottom_ascx __ctrl4;
            __ctrl4 = this.__BuildControlBottom1();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n</div>\r\n\r\n</div>\r\n\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends, in order, the doctype and opening html tag, the head, the opening body tag, the
        /// form, and the closing tags to this master, producing the complete page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.user_master __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<body  style=\"text-align:center\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n "));
        }
        
        /// <summary>
        /// The order matters: base initialization runs first, then the string resource pointer is
        /// set, and only then is the tree built, because building the form creates a resource-based
        /// literal that needs the pointer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.user_master.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// FastObjectFactory_app_web_user_master_cdcab7d2 的摘要说明。
    /// </summary>
    internal class FastObjectFactory_app_web_user_master_cdcab7d2 {
        
        /// <summary>
        /// The private constructor keeps this type from being instantiated; it only hosts the
        /// static factory method.
        /// </summary>
        private FastObjectFactory_app_web_user_master_cdcab7d2() {
        }

        /// <summary>
        /// 创建 'ASP.user_master' 的新实例。此为静态方法。
        /// </summary>
        /// <returns>
        /// 'ASP.user_master' 的新实例。
        /// </returns>
        private static System.Object Create_ASP_user_master() { 
            
            // Returns a new master on each call; each instance runs the constructor, but only the
            // first one reads the string resource.
            return new ASP.user_master();
            
        }
    }
}
