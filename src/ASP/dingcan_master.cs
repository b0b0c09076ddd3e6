namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///dingcan_master 的类
    ///</summary>
    public class dingcan_master : dingcan {
        
        /// <summary>
        /// Holds the template a content page supplies for the placeholder. It is filled from
        /// ContentTemplates when the placeholder is built and then instantiated into it; null means
        /// no content was supplied, and the placeholder falls back to its default markup.
        /// </summary>
        private System.Web.UI.ITemplate __Template_ContentPlaceHolder1;
        
        /// <summary>
        /// Static, so one flag serves every instance in the application domain. It turns true after
        /// the first constructor call has loaded the string resource, and later instances skip that
        /// read.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The string resource block, read once and passed to SetStringResourcePointer in
        /// FrameworkInitialize. The resource-based literals and the final script chunk take their
        /// text from it by offset and size.
        /// </summary>
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dingcan_master() {
            // The runtime resolves relative URLs on server controls, such as the stylesheet link's
            // Href, against the folder of this path rather than the folder of the requesting
            // content page.
            this.AppRelativeVirtualPath = "~/dingcan.master";
            // The resource read happens on the first construction only; after that every instance
            // reuses the object cached in __stringResource.
            if ((dingcan_master.__initialized == false)) {
                dingcan_master.__stringResource = this.ReadStringResource();
                dingcan_master.__initialized = true;
            }
            // Registers the single placeholder this frame offers, so a content page can supply
            // content for it.
            this.ContentPlaceHolders.Add("contentplaceholder1");
        }
        
        /// <summary>
        /// TemplateInstance.Single means the template is instantiated once per page, so controls
        /// declared inside the content can be reached directly as fields. TemplateContainer names
        /// MasterPage as the container type seen by data-binding expressions inside it.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        [System.Web.UI.TemplateInstance(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_ContentPlaceHolder1 {
            get {
                return this.__Template_ContentPlaceHolder1;
            }
            set {
                this.__Template_ContentPlaceHolder1 = value;
            }
        }
        
        /// <summary>
        /// Adds an http-equiv X-UA-Compatible meta asking Internet Explorer to use IE7 emulation.
        /// It is the first child of the head, ahead of the content-type meta.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", @"X-UA-Compatible");
            @__ctrl.Content = @"IE=EmulateIE7";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", @"Content-Type");
            // This value only labels the document's encoding in markup. The response encoding
            // configured for the application has to agree, or the literal Chinese text in this
            // class is decoded wrongly by the browser.
            @__ctrl.Content = @"text/html;charset=gb2312";
            return @__ctrl;
        }
        
        /// <summary>
        /// The keyword and description metas carry fixed text; changing them alters only the
        /// rendered head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "keywords";
            @__ctrl.Content = @"网上订餐系统,网上订餐,速递网上订餐系统,订快餐|快餐|";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            @__ctrl.Name = "description";
            @__ctrl.Content = @"网上订餐系统,订快餐,快餐,速递网上订餐系统，快餐网上订餐网,快餐网";
            return @__ctrl;
        }
        
        /// <summary>
        /// The title gets no child controls. Its text is written entirely by __Render__control6 at
        /// render time, so it shows the application-state value current when the page renders, not
        /// when the tree was built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control6));
            return @__ctrl;
        }
        
        private void @__Render__control6(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Application state is shared by all users and requests. The entry must exist before
            // any page using this frame renders, because calling ToString on a missing, and
            // therefore null, entry throws NullReferenceException.
            __w.Write(this.Application["xxkgb3xxkgb_text"]  .ToString());
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", @"stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @"text/css");
            // HtmlLink resolves this relative Href against the master's own location, taken from
            // AppRelativeVirtualPath, so the stylesheet path stays correct for content pages in
            // other folders.
            @__ctrl.Href = "css/sd.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head in a fixed order: the two http-equiv metas, the keyword and description
        /// metas, the title, the stylesheet link, then a literal from the string resource. HtmlHead
        /// registers itself as the page's Header during init, which is what lets content pages set
        /// Page.Title or add header controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // Stores the control in the inherited head1 field so other code can reach it without
            // FindControl. Every builder that assigns a field follows this same pattern.
            this.head1 = @__ctrl;
            @__ctrl.ID = "head1";
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Appends the resource chunk at offset 0 with size 274. The next chunk, used in
            // div_dingcan, starts at 274, and the last, written by __Render__control1, starts at
            // 274 + 1129 = 1403, so the three ranges lie back to back in the resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 274, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeAsUserControl ties the top user control to this page and builds its own child
        /// tree before the ID is assigned. The ID then fixes the prefix of its children's client
        /// IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private top_ascx @__BuildControlTop1() {
            top_ascx @__ctrl;
            @__ctrl = new top_ascx();
            this.Top1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Top1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllt_gonggao() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lt_gonggao = @__ctrl;
            @__ctrl.ID = "lt_gonggao";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlxx() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.xx = @__ctrl;
            // The stylesheet-theme skin is applied first, so the ID set afterwards and any values
            // set later in code take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "xx";
            return @__ctrl;
        }
        
        /// <summary>
        /// The login-name box. Size 10 sets the visible width in characters and MaxLength 20 limits
        /// typing in the browser only, so the server receives whatever value is posted. Its
        /// ClientID is written into the check() script at render time, so the script follows any ID
        /// change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlusername() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.username = @__ctrl;
            @__ctrl.Name = "username";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @"text");
            @__ctrl.Size = 10;
            @__ctrl.ID = "username";
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        /// <summary>
        /// The password box, with the same limits. HtmlInputPassword leaves its value out of the
        /// rendered markup, so after a postback the field comes back empty and must be retyped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputPassword @__BuildControlpwd() {
            System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputPassword();
            this.pwd = @__ctrl;
            @__ctrl.Name = "pwd";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @"password");
            @__ctrl.Size = 10;
            @__ctrl.MaxLength = 20;
            @__ctrl.ID = "pwd";
            return @__ctrl;
        }
        
        /// <summary>
        /// The login link. Its visible face is an image added as a child literal, so the LinkButton
        /// renders that child instead of any Text value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllb_dl() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lb_dl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lb_dl";
            // The browser runs check() before posting back. If it returns false, the postback is
            // cancelled on the client; otherwise the postback raises Click on the server.
            @__ctrl.OnClientClick = "return check()";
            // With validation turned off, no validators run for this click, on either side, so any
            // input checks depend on check() and on lbdl_Click.
            @__ctrl.CausesValidation = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<img src=\"images/4_15.gif\" alt=\"速递网上订餐系统\" style=\"border:0px;\" />"));
            // Both handlers are inherited. Init fires during this control's own initialization,
            // before the page's Load, while Click fires only on a postback that came from this
            // link.
            @__ctrl.Click += new System.EventHandler(this.lbdl_Click);
            @__ctrl.Init += new System.EventHandler(this.lb_dl_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// The registration link, with a fixed target and a literal caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControla1() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.a1 = @__ctrl;
            @__ctrl.ID = "a1";
            @__ctrl.HRef = "user_zc.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("注册"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControla_pwd() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.a_pwd = @__ctrl;
            @__ctrl.ID = "a_pwd";
            // The href carries a fixed id query value, unlike the member-center list, which passes
            // the current request's id through.
            @__ctrl.HRef = "user_wjmm.aspx?id=51";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("忘记密码？"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The logged-out login box: labels, the two inputs, the login link and the registration
        /// and forgotten-password links, in that order. Nothing here hides this box or table2, so
        /// both render unless other code sets Visible on the table1 or table2 fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltable1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.table1 = @__ctrl;
            @__ctrl.ID = "table1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "top_1");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left:5px; clear:none;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each literal holds only part of an element, opening or closing the div tags around
            // the server controls. The pieces stay balanced only when they are kept together with
            // their neighbours in this sequence.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      <div> 帐号："));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl2;
            @__ctrl2 = this.@__BuildControlusername();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n      <div> 密码："));
            System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl3;
            @__ctrl3 = this.@__BuildControlpwd();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n      <div style=\"margin-left:30px;\">\r\n       \r\n       "));
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControllb_dl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          &nbsp;&nbsp;\r\n       "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl5;
            @__ctrl5 = this.@__BuildControla1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl6;
            @__ctrl6 = this.@__BuildControla_pwd();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </div>\r\n     "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControluserb_id() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.userb_id = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "userb_id";
            // A bold label with CSS class rr, placed after the greeting text in table2. Its Text
            // is empty here.
            @__ctrl.CssClass = "rr";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// An empty literal that shows the member's points after the points caption in table2; its
        /// content is set elsewhere through the userb_jf field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControluserb_jf() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.userb_jf = @__ctrl;
            @__ctrl.ID = "userb_jf";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllb_bt() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lb_bt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lb_bt";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("退出"));
            // The logout link's Click raises the inherited lb_click handler on postback.
            @__ctrl.Click += new System.EventHandler(this.lb_click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The member-center link, pointing at user_dangan.aspx with a fixed id query value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControla_userCenter() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.a_userCenter = @__ctrl;
            @__ctrl.ID = "a_userCenter";
            @__ctrl.HRef = "user_dangan.aspx?id=51";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("会员中心"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The logged-in box: a greeting with userb_id, a points line with userb_jf, then the
        /// logout link and the member-center link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltable2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.table2 = @__ctrl;
            @__ctrl.ID = "table2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "top_1");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left:5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      <div style=\"height:24px; margin-top:5px;\">\r\n          欢迎您，"));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControluserb_id();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </div>\r\n       <div style=\"height:25px\">\r\n           当前积分："));
            System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.@__BuildControluserb_jf();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </div>\r\n     <div>\r\n       <a onclick=\"openwjmm()\"  href=\"#\" >"));
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControllb_bt();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n       "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl5;
            @__ctrl5 = this.@__BuildControla_userCenter();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     </div>\r\n     "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps a heading together with both table1 and table2, under the youhui class that every
        /// sidebar box in this frame uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_login() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_login = @__ctrl;
            @__ctrl.ID = "div_login";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "youhui");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"title1\"><h1>会员登陆</h1></div>\r\n     "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControltable1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControltable2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Contains only whitespace here. Any content or visibility change has to go through the
        /// div_div field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_div() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_div = @__ctrl;
            @__ctrl.ID = "div_div";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin:0px; padding:0px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The delivery name box. Its width comes from an inline style rather than from Size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlname() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.name = @__ctrl;
            @__ctrl.Name = "username";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @"text");
            @__ctrl.ID = "name";
            @__ctrl.MaxLength = 20;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:65px; margin-right:2px");
            return @__ctrl;
        }
        
        /// <summary>
        /// The address box. readonly is only a markup attribute, so the user fills it through
        /// whatever opendz() does on click, while the control still reads back whatever value is
        /// posted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControldz() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.dz = @__ctrl;
            @__ctrl.Name = "pwd";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @"text");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("readonly", @"readonly");
            @__ctrl.Size = 10;
            @__ctrl.MaxLength = 20;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "opendz()");
            @__ctrl.ID = "dz";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:170px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// The delivery phone box, with the same 10-character width and 20-character input limit as
        /// the login inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltele() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.tele = @__ctrl;
            @__ctrl.Name = "pwd";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @"text");
            @__ctrl.Size = 10;
            @__ctrl.MaxLength = 20;
            @__ctrl.ID = "tele";
            return @__ctrl;
        }
        
        /// <summary>
        /// The delivery form: name, a time select, address and phone, then an order button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlDiv1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div1 = @__ctrl;
            @__ctrl.ID = "Div1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "top_1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      <div>\r\n          姓名："));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl2;
            @__ctrl2 = this.@__BuildControlname();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The time select is plain literal HTML, not a server control, so this class has no
            // field for it and no server-side property that exposes its posted value.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          时间：<select id=\"dtime\"><option value=\"aaa\">12:00</option></select>\r\n      </div>\r\n      <div>地址："));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl3;
            @__ctrl3 = this.@__BuildControldz();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n      <div>\r\n          电话："));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl4;
            @__ctrl4 = this.@__BuildControltele();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The order button has type button and only calls dingcan() in the browser, so by
            // itself it does not post the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      <input type=\"button\" value=\"提交订单\" onclick=\"dingcan();\" id=\"showid\" style=\"height:20px; width:65px;\"  class=\"button\"/>\r\n      </div>\r\n     "));
            return @__ctrl;
        }
        
        /// <summary>
        /// An unnamed wrapper with the youhui class. Its heading contains an anchor named aaadz
        /// that the browser can use as an in-page jump target, followed by the Div1 form. Because
        /// it has no ID, no field refers to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "youhui");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"title1\"><h1>订餐配送信息<a id=\"aaadz\" name=\"aaadz\">&nbsp;</a></h1></div>\r\n     "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlDiv1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The delivery box, holding the wrapper from __BuildControl__control8 and a resource
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_dingcan() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_dingcan = @__ctrl;
            @__ctrl.ID = "div_dingcan";
            // Starts invisible, so neither this box nor anything inside it, including the delivery
            // form and the resource literal, is rendered until Visible is set true during the
            // request. Invisible controls stay in the tree, so the name, dz and tele fields are
            // still set.
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin:0px; padding:0px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Appends the resource chunk at offset 274 with size 1129 after the delivery box.
            // Because it sits inside div_dingcan, it is hidden along with the rest of that box.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(274, 1129, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// The header template for rp_help: a heading and the opening ul. The matching closing tag
        /// comes from the footer template, so the list markup stays balanced only while both
        /// templates are kept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"title1\"><h1>订餐指南</h1></div>\r\n<ul>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot, rendered as static 0, bound 0, static 1: the
            // li and the start of the a tag, then the A_class result, then the start of the href.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n<li><a ");
            @__ctrl.SetStaticString(1, "  href=\'zhinan.aspx?id=");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first half of a help item when the repeater binds that item.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Eval on this reads from the item currently being bound, because binding each
            // RepeaterItem pushes it onto the page's data-binding context. A_class receives the
            // item's bbsztb_id and the page name, and its result is placed inside the a tag,
            // before href.
            target.SetDataBoundString(0, System.Convert.ToString(A_class(this.Eval("bbsztb_id"), "zhinan.aspx"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Three static strings around two bound values: "&amp;pid=", the id, the closing quote and
        /// bracket, the name, then the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "&pid=");
            @__ctrl.SetStaticString(1, "\'>");
            @__ctrl.SetStaticString(2, "</a></li>\r\n");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }
        
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Conversion uses the current culture. A null or DBNull field converts to an empty
            // string, so a missing name still produces a link, just with no visible text.
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("bbsztb_id"), System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(1, System.Convert.ToString(this.Eval("bbsztb_name"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds one help item from the two bound literals and installs a render delegate that
        /// writes them with the encoded request id between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control10));
        }
        
        /// <summary>
        /// Controls[0] and Controls[1] are the two literals, in the order __BuildControl__control10
        /// added them. With request id 5, bbsztb_id 3 and name X, an item renders as
        /// &lt;li&gt;&lt;a [A_class result]
        /// href='zhinan.aspx?id=5&amp;pid=3'&gt;X&lt;/a&gt;&lt;/li&gt;.
        /// </summary>
        private void @__Render__control10(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            // HtmlEncode of a missing id returns null, and writing null writes nothing, so the
            // link becomes zhinan.aspx?id=&pid=3.
            __w.Write(HttpUtility.HtmlEncode(Request["id"]));
            parameterContainer.Controls[1].RenderControl(__w);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</ul>\r\n"));
        }
        
        /// <summary>
        /// CompiledTemplateBuilder wraps each build method. The repeater calls the header and
        /// footer builders once each and the item builder once per data row when it is bound; no
        /// data source is assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrp_help() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rp_help = @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control9);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control10);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control13);
            @__ctrl.ID = "rp_help";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps rp_help in a youhui box; the repeater supplies the heading and list markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_help() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_help = @__ctrl;
            @__ctrl.ID = "div_help";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "youhui");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.@__BuildControlrp_help();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The header template for the ranking list: a heading and an opening ul with class
        /// youhui1, closed by __BuildControl__control17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"title1\"><h1>会员积分榜</h1></div>\r\n<ul class=\"youhui1\">\r\n"));
        }
        
        /// <summary>
        /// Three static strings around two bound values. The first string closes the class
        /// attribute that __Render__control15 opens, then starts a non-navigating link; the bound
        /// id goes inside the link and the points go inside a span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control16() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\"><a  href=\"javascript:void(0)\" style=\"cursor:default\">");
            @__ctrl.SetStaticString(1, "</a><span>");
            @__ctrl.SetStaticString(2, "</span></li>\r\n");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control16);
            return @__ctrl;
        }
        
        public void @__DataBind__control16(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            // Eval takes the field name held in _userb.userb_id; the points come from the userb_jf
            // field. Both are converted with the current culture, and a null or DBNull field gives
            // an empty string.
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval(_userb.userb_id), System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(1, System.Convert.ToString(this.Eval("userb_jf"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control15));
        }
        
        /// <summary>
        /// Renders one ranking row by writing the row number into the li class before rendering the
        /// bound literal.
        /// </summary>
        private void @__Render__control15(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n");
            // rowcount is not declared in this class and is incremented before it is written, so
            // numbering follows render order. If it starts at 0, the first row renders as <li
            // class="a1"><a href="javascript:void(0)"
            // style="cursor:default">ID</a><span>points</span></li>, then a2 and a3. Nothing in
            // this class resets it.
            rowcount++; __w.Write("\r\n<li class=\"a");
            __w.Write(rowcount);
            parameterContainer.Controls[0].RenderControl(__w);
        }
        
        /// <summary>
        /// The footer closes the ranking ul opened in __BuildControl__control14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</ul>\r\n"));
        }
        
        /// <summary>
        /// The ranking repeater, built the same way as rp_help, with its three templates and no
        /// data source here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrp_userb_jf() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rp_userb_jf = @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control14);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control15);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control17);
            @__ctrl.ID = "rp_userb_jf";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the ranking repeater in a youhui box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_userRank() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_userRank = @__ctrl;
            @__ctrl.ID = "div_userRank";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "youhui");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.@__BuildControlrp_userb_jf();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The header template for the notice list: a heading and an opening ul with class youhui2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"title1\"><h1>电子公告</h1></div>\r\n<ul class=\"youhui2\">\r\n"));
        }
        
        /// <summary>
        /// Works the same way as __BuildControl__control11, but the href starts with gonggao.aspx
        /// and A_class receives "gonggao.aspx" as its page name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control20() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n<li><a ");
            @__ctrl.SetStaticString(1, " href=\'gonggao.aspx?id=");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control20);
            return @__ctrl;
        }
        
        public void @__DataBind__control20(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(A_class(this.Eval("bbsztb_id"), "gonggao.aspx"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Four static strings around three bound values. Compared with the help item, the extra
        /// pair adds a span holding the date after the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control21() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "&pid=");
            @__ctrl.SetStaticString(1, "\'>");
            @__ctrl.SetStaticString(2, "</a><span>");
            @__ctrl.SetStaticString(3, "</span></li>\r\n");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the pid value, the link text and the formatted date for one notice row.
        /// </summary>
        public void @__DataBind__control21(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem BindingContainer = ((System.Web.UI.WebControls.RepeaterItem)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("bbsztb_id"), System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(1, System.Convert.ToString(this.Eval("bbsztb_name"), System.Globalization.CultureInfo.CurrentCulture));
            // The format string yields a two-digit year, a month and a day, joined by hyphens.
            // Eval applies it through String.Format, so a non-date value is formatted by its own
            // rules, and a null field gives an empty string.
            target.SetDataBoundString(2, System.Convert.ToString(this.Eval(BbsztbColumns.bbsztb_date,"{0:yy-MM-dd}"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds one notice item. Its render delegate places the encoded request id between the
        /// two literals, as in the help list, so with id 5 and bbsztb_id 3 the link is
        /// gonggao.aspx?id=5&amp;pid=3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control19));
        }
        
        /// <summary>
        /// The indices depend on the order of AddParsedSubObject in __BuildControl__control19, so
        /// reordering those calls would swap the halves of the link.
        /// </summary>
        private void @__Render__control19(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write(HttpUtility.HtmlEncode(Request["id"]));
            parameterContainer.Controls[1].RenderControl(__w);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</ul>\r\n"));
        }
        
        /// <summary>
        /// The notice repeater, built like the other two, with no data source here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrp_gonggao() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rp_gonggao = @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control18);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control19);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control22);
            @__ctrl.ID = "rp_gonggao";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_gonggao() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_gonggao = @__ctrl;
            @__ctrl.ID = "div_gonggao";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "youhui");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.@__BuildControlrp_gonggao();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The member-center box. It has no child controls; its render delegate writes the whole
        /// content, so a child added to it would not appear unless the delegate rendered it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_UserCenter() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div_UserCenter = @__ctrl;
            @__ctrl.ID = "div_UserCenter";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "youhui");
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderdiv_UserCenter));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes six links, to the user_dangan, user_zxcz, user_jfcx, user_xgmm, user_wjmm and
        /// user_zc pages, each carrying the current request's id. With id 7, the first link is
        /// user_dangan.aspx?id=7.
        /// </summary>
        private void @__Renderdiv_UserCenter(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<div class=\"title1\"><h1>会员中心</h1></div>\r\n<ul class=\"youhui3\">\r\n<li><a href=\"user_" +
                    "dangan.aspx?id=");
            // Request["id"] is looked up across the query string, form, cookies and server
            // variables. Each value is HTML-encoded, and a missing id leaves "?id=" with no value.
            __w.Write(HttpUtility.HtmlEncode(Request["id"]));
            __w.Write( "\">订单查询</a></li>\r\n<li><a href=\"user_zxcz.aspx?id=" );
            __w.Write(HttpUtility.HtmlEncode(Request["id"]));
            __w.Write( "\" >在线充值</a></li>\r\n<li><a href=\"user_jfcx.aspx?id=" );
            __w.Write(HttpUtility.HtmlEncode(Request["id"]));
            __w.Write( "\">积分查询</a></li>\r\n<li><a href=\"user_xgmm.aspx?id=" );
            __w.Write(HttpUtility.HtmlEncode(Request["id"]));
            __w.Write( "\" >修改密码</a></li>\r\n<li><a href=\"user_wjmm.aspx?id=" );
            __w.Write(HttpUtility.HtmlEncode(Request["id"]));
            __w.Write( "\" >找回密码</a></li>\r\n<li><a href=\"user_zc.aspx?id=" );
            __w.Write(HttpUtility.HtmlEncode(Request["id"]));
            __w.Write( "\" >免费注册</a></li>\r\n</ul>\r\n" );
        }
        
        /// <summary>
        /// Builds the content area that content pages fill.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlContentPlaceHolder1() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            this.ContentPlaceHolder1 = @__ctrl;
            @__ctrl.ID = "ContentPlaceHolder1";
            // ContentTemplates is null when the page using this frame supplies no Content
            // controls. In that case, or when no entry exists for this key, the default content of
            // two line breaks is used.
            if ((this.ContentTemplates != null)) {
                this.__Template_ContentPlaceHolder1 = ((System.Web.UI.ITemplate)(this.ContentTemplates["ContentPlaceHolder1"]));
            }
            if ((this.__Template_ContentPlaceHolder1 != null)) {
                // InstantiateIn creates the content page's controls as children of this
                // placeholder, so they join this tree and use the placeholder as part of their
                // naming path.
                this.__Template_ContentPlaceHolder1.InstantiateIn(@__ctrl);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bottom user control the same way as Top1: it is initialized against the page
        /// first, then given its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bottom_ascx @__BuildControlBottom1() {
            bottom_ascx @__ctrl;
            @__ctrl = new bottom_ascx();
            this.Bottom1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Bottom1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The single server form. Its order is: top control, notice strip, label xx, the right2
        /// sidebar with the login, empty, delivery, help, ranking, notice and member-center boxes,
        /// then the right1 content area and the bottom control. Postback controls such as the two
        /// LinkButtons must render inside a server form, and a page may hold only one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal pieces open and close divs around the server controls across several
            // calls, so moving a builder call changes the layout nesting.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"main\">\r\n\r\n<div class=\"top\">\r\n "));
            top_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlTop1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n<div  style=\"height:25px; text-align:left;\">\r\n<div class=\"gundong\">\r\n<img src=\"images/9_10.gif\" />\r\n<marquee direction=\"right\" onmouseout=\"this.start()\"  onmouseover=\"this.stop()\" scrollamount=\"3\" width=\"35%\">\r\n\r\n"));
            System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.@__BuildControllt_gonggao();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</marquee>\u3000\r\n</div>\r\n</div>\r\n"));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlxx();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"right2\">\r\n\r\n\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.@__BuildControldiv_login();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.@__BuildControldiv_div();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7;
            @__ctrl7 = this.@__BuildControldiv_dingcan();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            @__ctrl8 = this.@__BuildControldiv_help();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n \r\n\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9;
            @__ctrl9 = this.@__BuildControldiv_userRank();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10;
            @__ctrl10 = this.@__BuildControldiv_gonggao();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl11;
            @__ctrl11 = this.@__BuildControldiv_UserCenter();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n</div>\r\n\r\n<div class=\"right1\">\r\n"));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl12;
            @__ctrl12 = this.@__BuildControlContentPlaceHolder1();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n\r\n<div style=\"clear:both;\"></div>\r\n<div class=\"bottom\">\r\n "));
            bottom_ascx @__ctrl13;
            @__ctrl13 = this.@__BuildControlBottom1();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n</div>\r\n\r\n</div>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns on view state, then builds the page's tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.dingcan_master @__ctrl) {
            // View state is enabled for this control and, by inheritance, for its children unless
            // they turn it off.
            @__ctrl.EnableViewState = true;
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlhead1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
            @__ctrl3 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Adds exactly two children, head then form, and replaces normal child rendering with
            // __Render__control1. Another child appended here would not be rendered unless that
            // delegate also rendered it.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the doctype and the start of html, renders the head, writes the body start,
        /// renders the form, and then writes the closing tags. The check() script is written after
        /// &lt;/html&gt;.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org" +
                    "/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xh" +
                    "tml\" >\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<body id=\"body\" onunload=\"return close();\" style=\"text-align:center\">\r\n\r\n");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</body>\r\n</html>\r\n <script  type=\"text/javascript\" language=\"javascript\">" +
                    "\r\n          function check()\r\n          {\r\n              var bb=document.ge" +
                    "tElementById(\'");
            // Client IDs are written at render time, so the script finds the inputs under whatever
            // prefix their naming containers give them. username and pwd are already set here
            // because the tree is built in FrameworkInitialize.
            __w.Write(username.ClientID);
            __w.Write( "\');\r\n              var aa=document.getElementById(\'" );
            __w.Write(pwd.ClientID);
            // The rest of the script comes from the resource, decoded as UTF-8, at offset 1403
            // with size 433. That is the chunk right after the one used in div_dingcan, and false
            // marks it as not ASCII-only.
            this.WriteUTF8ResourceString(__w,1403,433,false);
        }
        
        /// <summary>
        /// Runs before Init, so every control field is populated before any handler, including
        /// lb_dl_Init, executes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be set before the tree is built, because the head and div_dingcan
            // builders create resource-based literals that read from it. base.FrameworkInitialize
            // runs first so the base setup is already in place.
            this.SetStringResourcePointer(dingcan_master.__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
