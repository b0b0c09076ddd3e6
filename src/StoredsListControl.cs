/*
 * Builds StoredsList's control tree when the framework initializes it: one repeater whose header
 * opens a table, whose footer closes it, and whose item template emits a table row holding a
 * LinkButton. Per-item data binding sets the button text from storeds_name, its CommandArgument
 * from storeds_id and its CommandName from storeds_name, which the inherited click handler reads
 * to build its redirect. The repeater is stored in the inherited StoredsRepeater field while the
 * tree is built, so it exists before Page_Load calls BindStoreds.
 */
#pragma warning disable 1591

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;


public class StoredsListControl : global::StoredsList {
    
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private static bool @__initialized;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public StoredsListControl() {
        // Relative paths inside this control resolve against the directory of this virtual path.
        this.AppRelativeVirtualPath = "~/dz.ascx";
        if ((global::StoredsListControl.@__initialized == false)) {
            global::StoredsListControl.@__initialized = true;
        }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\" cellpadding=\"0\" cellspacing=\"1\" bgcolor=\"#e0e0e0\">\r\n"));
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private System.Web.UI.DataBoundLiteralControl @__BuildControl__control5() {
        System.Web.UI.DataBoundLiteralControl @__ctrl;

        // One static literal slot and one data-bound slot, so index 0 in SetDataBoundString is the
        // only bound string.
        @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);

        @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control5);

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void @__DataBind__control5(object sender, System.EventArgs e) {
        System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));

        System.Web.UI.WebControls.RepeaterItem Container;
        Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

        // Eval reads storeds_name from the current repeater item's data; Convert.ToString turns a
        // null value into an empty string.
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("storeds_name"), System.Globalization.CultureInfo.CurrentCulture));
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private System.Web.UI.WebControls.LinkButton @__BuildControl__control4() {
        System.Web.UI.WebControls.LinkButton @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.LinkButton();

        // Ties the button to this control as its template owner, so its events resolve against
        // this instance.
        @__ctrl.TemplateControl = this;

        @__ctrl.ApplyStyleSheetSkin(this.Page);

        // Every row reuses this ID; each RepeaterItem is a naming container, so the rendered
        // client IDs still differ.
        @__ctrl.ID = "lb_click";
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(this.@__BuildControl__control5());

        @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);

        // The inherited click handler casts sender to LinkButton, which holds because only this
        // button is wired to it.
        @__ctrl.Click += new System.EventHandler(this.click);

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public void @__DataBinding__control4(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));

        System.Web.UI.WebControls.RepeaterItem Container;
        Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));

        // These properties are kept in view state, so on postback the click handler still sees the
        // values bound on the first request even though BindStoreds does not run again.
        @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("storeds_id"), System.Globalization.CultureInfo.CurrentCulture);
        @__ctrl.CommandName = System.Convert.ToString(this.Eval("storeds_name"), System.Globalization.CultureInfo.CurrentCulture);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        // Opens the row and cell; the LinkButton added next sits between this and the closing
        // literal.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      <tr>\r\n        <td height=\"30\" bgcolor=\"#FFFFFF\" class=\"bb\">\r\n        <span class=\"ccc\">\r\n        &nbsp;&nbsp;\r\n        "));

        @__parser.AddParsedSubObject(this.@__BuildControl__control4());

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </span>\r\n        </td>\r\n      </tr>\r\n      "));
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </table>\r\n    "));
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private System.Web.UI.WebControls.Repeater @__BuildControlStoredsRepeater() {
        System.Web.UI.WebControls.Repeater @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.Repeater();

        // Assigned before the templates are attached, so the base class code can use
        // StoredsRepeater regardless of the "rp" ID.
        this.StoredsRepeater = @__ctrl;

        // Header and footer are instantiated once per binding, the item template once per data
        // row; with no rows only the empty table remains.
        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));

        @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));

        @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));

        @__ctrl.ID = "rp";

        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    private void @__BuildControlTree(global::StoredsListControl @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(this.@__BuildControlStoredsRepeater());
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    protected override void FrameworkInitialize() {
        // The base call runs first so the framework's own setup is done before the child repeater
        // is added.
        base.FrameworkInitialize();

        this.@__BuildControlTree(this);
    }
}

#pragma warning restore 1591
