/*
 * Builds the server control tree for the admin page at ~/admin/Product/productdate.aspx. The page
 * lists sale dates and lunch and dinner time slots in three GridViews, with a split-hour list and
 * a block for adding a slot. Each grid gets its columns, styles and a shared DataBound handler
 * from small builder methods. Row templates create toggle and delete LinkButtons whose CommandName
 * carries the row's id to cz_click or cz_click1. The lunch and dinner ordinal cells write a
 * page-level counter, row, at render time. FrameworkInitialize attaches the shared string
 * resource, builds the tree, registers dependencies and then turns on request validation.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// admin_product_productdate_aspx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_product_productdate_aspx : global::admin_Product_productdate, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of this page type. It guards the one-time reads in the
        /// constructor.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's static markup text. The first literal in form1 is taken from it by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Files whose change invalidates this page. The list is filled once, then added to every
        /// instance's dependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public admin_product_productdate_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block. Relative URLs in the head resolve
            // against this path.
            this.AppRelativeVirtualPath = "~/admin/Product/productdate.aspx";
            // The string resource and the dependency list are read once per type and shared by
            // every instance. The flag is set last, so if either read throws, the next instance
            // tries again.
            if ((global::ASP.admin_product_productdate_aspx.@__initialized == false)) {
                global::ASP.admin_product_productdate_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: this page, its code-behind, and the session user control with its
                // code-behind. A change to any one of them invalidates this page.
                dependencies = new string[4];
                dependencies[0] = "~/admin/Product/productdate.aspx";
                dependencies[1] = "~/admin/Product/productdate.aspx.cs";
                dependencies[2] = "~/admin/inc/session.ascx";
                dependencies[3] = "~/admin/inc/session.ascx.cs";
                // GetWrappedFileDependencies turns the four paths into the object that
                // AddWrappedFileDependencies takes later in FrameworkInitialize.
                global::ASP.admin_product_productdate_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_product_productdate_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Each control here is made by a pair of methods. A parameterless one creates the instance
        /// and returns it, and an overload taking that instance sets its properties and children.
        /// This pair builds the head's title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            // Configuration finishes before the title is returned and added to Head1.
            @__BuildControl__control2(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal "technical support management" becomes the title element's text.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("技术支持管理"));
        }
        
        /// <summary>
        /// Creates the stylesheet link for Head1 and configures it through the overload below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__BuildControl__control3(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlLink @__ctrl) {
            // Relative to the page's folder. From ~/admin/Product/productdate.aspx it resolves to
            // ~/admin/images/admin.css.
            @__ctrl.Href = "../images/admin.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
        }
        
        /// <summary>
        /// Builds the server-side head element. Its children render in the order they are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // Head1 is stored before its children are added, so code using Head1 sees the same
            // HtmlHead that renders the title and the stylesheet link.
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Title first, then the stylesheet link. The head holds nothing else.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager labels "first page", "last page", "next page" and "previous page" for the date
        /// grid. The lunch and dinner grids get identical labels from their own methods, so a
        /// wording change has to be made in all three.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.FirstPageText = "第一页";
            @__ctrl.LastPageText = "最后一页";
            @__ctrl.NextPageText = "下一页";
            @__ctrl.PreviousPageText = "上一页";
        }
        
        /// <summary>
        /// Footer style for the date grid: red, green and blue 198, 195, 198 with black text. A
        /// GridView renders a footer only when ShowFooter is on, and this setup leaves it at its
        /// default of off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            @__ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        /// <summary>
        /// Width of the ordinal column's item cells: 10% of the grid width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the ordinal column. It is a plain BoundField, so its text comes straight from
        /// the bound field and is HTML-encoded by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__BuildControl__control7(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.BoundField @__ctrl) {
            // The date grid's ordinal column shows date_id itself. The time grids instead number
            // their rows with the shared row counter.
            @__ctrl.DataField = "date_id";
            @__ctrl.HeaderText = "序号";
            // The width applies to item cells only. No HeaderStyle is set for this column.
            this.@__BuildControl__control8(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// 40% of the grid width for the sale-date column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the sale-date column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__BuildControl__control9(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.WebControls.BoundField @__ctrl) {
            // date_text is shown as text under the header "sale date". If the bound data lacks a
            // field of that name, binding the row throws.
            @__ctrl.DataField = "date_text";
            @__ctrl.HeaderText = "销售日期";
            this.@__BuildControl__control10(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// 20% of the grid width for the status column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the status column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxField @__BuildControl__control11() {
            global::System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxField();
            @__BuildControl__control11(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.CheckBoxField @__ctrl) {
            // CheckBoxField shows date_zt as a check box that cannot be changed outside edit mode.
            // The field's value must be usable as a Boolean, or binding the row fails.
            @__ctrl.DataField = "date_zt";
            @__ctrl.HeaderText = "状态";
            // Applies the 20% width to this column's item cells.
            this.@__BuildControl__control12(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// Creates the status-toggle link for one date row. The row template runs once per row, so
        /// each row gets its own LinkButton.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control15() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__BuildControl__control15(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.LinkButton @__ctrl) {
            // TemplateControl ties this row-level link back to this page. Its Click can then be
            // wired to the page's cz_click even though the control is created inside a row
            // template.
            @__ctrl.TemplateControl = this;
            // No SkinID is set, so only a default LinkButton skin from the page's style sheet
            // theme, if one is defined, applies. The properties set after this call take
            // precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The same ID repeats in every row. Each GridViewRow is a naming container, so the
            // rendered client IDs stay distinct.
            @__ctrl.ID = "date";
            // Toggling skips page validation, so validators on the page never block a status
            // change.
            @__ctrl.CausesValidation = false;
            // This handler fills CommandName and Text when the row is data-bound. Until then the
            // link has neither.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            // The date toggle and every time-slot toggle post to cz_click. The sender's ID ("date"
            // here, "dtime" in the time grids) and its CommandName are what set them apart.
            @__ctrl.Click += new System.EventHandler(this.cz_click);
        }
        
        /// <summary>
        /// Runs when this row's link is data-bound. Eval reads from the data item of the row being
        /// bound, so each link gets its own date's values.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.Control @__parameterContainer;
            // BindingContainer must implement IDataItemContainer, as a GridViewRow does. Inside
            // any other container this cast throws InvalidCastException.
            @__parameterContainer = ((System.Web.UI.Control)(((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            // CommandName carries date_id so the shared cz_click handler can tell which sale date
            // was clicked. A null or DBNull id becomes an empty string here rather than an
            // exception.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("date_id"), System.Globalization.CultureInfo.CurrentCulture);
            // The link text is whatever veg_sj returns for date_zt, converted with the request
            // culture. This link and the check box column both show the same status field.
            @__ctrl.Text = System.Convert.ToString(veg_sj(this.Eval("date_zt")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the action cell for one date row: indentation whitespace, the toggle link, more
        /// whitespace. Unlike the time-slot rows, date rows have no delete link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// 30% of the grid width for the actions column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the actions column as a TemplateField, so each row can host a LinkButton rather
        /// than a plain value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control13() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__BuildControl__control13(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TemplateField @__ctrl) {
            // The row template is built once per bound row. The null extractor means this column
            // adds nothing to two-way binding values.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14), null);
            @__ctrl.HeaderText = "操作";
            // The header cell of this column renders empty even though HeaderText is set.
            @__ctrl.ShowHeader = false;
            // Width for the action cells: 30%.
            this.@__BuildControl__control16(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// Column widths 10%, 40%, 20% and 30% add up to 100% of the grid width. Changing one means
        /// rebalancing the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            // Columns are added left to right: ordinal, sale date, status, actions. A row's Cells
            // collection follows this order, so Cells[1] holds the sale date, and reordering these
            // calls shifts every index.
            global::System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.CheckBoxField @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Row style for every data row of the date grid: black text on red, green and blue 222,
        /// 223, 222, width 10px. No alternating row style is set, so all data rows look alike.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(223)))), ((int)(((byte)(222)))));
        }
        
        /// <summary>
        /// Pager row style: the same colors as the footer, with the content right-aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Selected-row style: bold white text on 148, 113, 222. It applies only while
        /// SelectedIndex points at a row, and nothing in this setup selects one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(113)))), ((int)(((byte)(222)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Header row style: bold text in 231, 231, 255 on 74, 60, 140, with no border. The date
        /// grid shows this header, since its ShowHeader stays at the default of on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
        }
        
        /// <summary>
        /// Creates the sale-date grid. form1 places it right after the resource markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlaaa_cpVsmt_idB_IDV1V0() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // The page field is pointed at the new grid before configuration, so the field and the
            // rendered control are the same object for the whole request.
            this.aaa_cpVsmt_idB_IDV1V0 = @__ctrl;
            @__BuildControlaaa_cpVsmt_idB_IDV1V0(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlaaa_cpVsmt_idB_IDV1V0(global::System.Web.UI.WebControls.GridView @__ctrl) {
            // The theme's stylesheet skin is applied before the explicit properties, so every
            // value set below overrides the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "aaa_cpVsmt_idB_IDV1V0";
            // Only the columns declared below are shown. Other fields in the bound data stay
            // hidden.
            @__ctrl.AutoGenerateColumns = false;
            // The appearance settings below are repeated in gvtime1 and gvtime2. Only gvtime2's
            // hidden header and the row styles differ, so a change to one grid's look needs the
            // same change in the other two.
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.White;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Ridge;
            // A 2px ridge border, 3px cell padding and a 12px font.
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Pixel));
            // A 1px height acts as a minimum, because an HTML table grows to fit its rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            // The grid fills the width of whatever contains it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // With grid lines off, the 1px CellSpacing leaves gaps between cells through which the
            // grid's white background shows.
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.CellSpacing = 1;
            // These pager labels (first, last, next, previous page) only matter once paging is
            // enabled on the grid. This setup leaves AllowPaging at its default of off.
            this.@__BuildControl__control4(@__ctrl.PagerSettings);
            // Styles and columns are filled in after the scalar properties. Each call writes a
            // separate property object, so their order among themselves does not change the
            // result.
            this.@__BuildControl__control5(@__ctrl.FooterStyle);
            this.@__BuildControl__control6(@__ctrl.Columns);
            this.@__BuildControl__control17(@__ctrl.RowStyle);
            this.@__BuildControl__control18(@__ctrl.PagerStyle);
            this.@__BuildControl__control19(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control20(@__ctrl.HeaderStyle);
            // All three grids share one DataBound handler, which runs after each grid binds. It
            // receives the date grid as well as the two time-slot grids as sender.
            @__ctrl.DataBound += new System.EventHandler(this.aaa_linksBVaaa_linksB_IDV1V0_DataBound);
        }
        
        /// <summary>
        /// Creates the first of the 24 hour options for dtime1_orderV1. Items 0 to 23 each have a
        /// create method and a configure method of the same shape.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control22(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            // Only Text is set, so the ListItem reports the same "0" as its Value.
            @__ctrl.Text = "0";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control23(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "1";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control24(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "2";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control25(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "3";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control26(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "4";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control27() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control27(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "5";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control28() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control28(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "6";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control29() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control29(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "7";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control30() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control30(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "8";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control31() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control31(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "9";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control32() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control32(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "10";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control33() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control33(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "11";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control34() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control34(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "12";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control35() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control35(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "13";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control36() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control36(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            // The only preselected hour. A form posted without touching the list submits 14.
            @__ctrl.Selected = true;
            @__ctrl.Text = "14";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control37() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control37(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "15";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control38() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control38(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "16";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control39() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control39(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "17";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control40() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control40(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "18";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control41() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control41(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "19";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control42() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control42(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "20";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control43() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control43(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "21";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control44() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control44(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "22";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control45() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__BuildControl__control45(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(global::System.Web.UI.WebControls.ListItem @__ctrl) {
            @__ctrl.Text = "23";
        }
        
        /// <summary>
        /// Adds the hour items in ascending order, so an item's index equals its hour: Items[14] is
        /// "14", the preselected one. Adding, removing or reordering items breaks that match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.ListItem @__ctrl7 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.ListItem @__ctrl8 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.ListItem @__ctrl9 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.ListItem @__ctrl10 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.ListItem @__ctrl11 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.ListItem @__ctrl12 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.ListItem @__ctrl13 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl13);
            global::System.Web.UI.WebControls.ListItem @__ctrl14 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl14);
            global::System.Web.UI.WebControls.ListItem @__ctrl15 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl15);
            global::System.Web.UI.WebControls.ListItem @__ctrl16 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl16);
            global::System.Web.UI.WebControls.ListItem @__ctrl17 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl17);
            global::System.Web.UI.WebControls.ListItem @__ctrl18 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl18);
            global::System.Web.UI.WebControls.ListItem @__ctrl19 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl19);
            global::System.Web.UI.WebControls.ListItem @__ctrl20 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl20);
            global::System.Web.UI.WebControls.ListItem @__ctrl21 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl21);
            global::System.Web.UI.WebControls.ListItem @__ctrl22 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl22);
            global::System.Web.UI.WebControls.ListItem @__ctrl23 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl23);
            global::System.Web.UI.WebControls.ListItem @__ctrl24 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl24);
        }
        
        /// <summary>
        /// Creates the split-hour list and stores it in dtime1_orderV1 before configuring it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldtime1_orderV1() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dtime1_orderV1 = @__ctrl;
            @__BuildControldtime1_orderV1(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldtime1_orderV1(global::System.Web.UI.WebControls.DropDownList @__ctrl) {
            // Applies any default DropDownList skin from the style sheet theme before the ID and
            // items are set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtime1_orderV1";
            // Items 0 through 23 carry only Text, so each item's Value falls back to the same
            // string. "14" is marked selected when the list is built.
            this.@__BuildControl__control21(@__ctrl.Items);
        }
        
        /// <summary>
        /// Creates btOk and stores it in its field before configuring it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtOk() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btOk = @__ctrl;
            @__BuildControlbtOk(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlbtOk(global::System.Web.UI.WebControls.Button @__ctrl) {
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btOk";
            // Button text "OK". It submits the form, so the selected value of dtime1_orderV1 goes
            // with the postback. Unlike the grid links, CausesValidation stays at its default of
            // true.
            @__ctrl.Text = "确定";
            // btOk_Click is the only handler wired to the split-hour list's button. The list
            // itself posts nothing on change.
            @__ctrl.Click += new System.EventHandler(this.btOk_Click);
        }
        
        /// <summary>
        /// Creates the split-hour block and stores it in dtime1V1, so code can reach the whole
        /// block at once, for example to hide it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldtime1V1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dtime1V1 = @__ctrl;
            @__BuildControldtime1V1(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldtime1V1(global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl) {
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "color:Red");
            // The ID makes the div a server control that renders with an id attribute.
            @__ctrl.ID = "dtime1V1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Lead-in text for the lunch/dinner split-hour setting. The list and btOk follow it
            // inside the same red-text div.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("午餐和晚餐的时间分割点设置："));
            // The hour list comes right after the lead-in text.
            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControldtime1_orderV1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The literal after the list shows the choice as a whole hour. Picking 14, for
            // example, shows "14:00", and minutes cannot be chosen here.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(":00"));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtOk();
            @__parser.AddParsedSubObject(@__ctrl2);
            // A single trailing space ends the block's content.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" "));
        }
        
        /// <summary>
        /// Creates the session user control and stores it in Session1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private admin_inc_session_ascx @__BuildControlSession1() {
            admin_inc_session_ascx @__ctrl;
            @__ctrl = new admin_inc_session_ascx();
            this.Session1 = @__ctrl;
            @__BuildControlSession1(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlSession1(admin_inc_session_ascx @__ctrl) {
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // Given its ID after initialization. It renders between the split-hour block and xx.
            @__ctrl.ID = "Session1";
        }
        
        /// <summary>
        /// Creates the Label stored in xx. It is given no text here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlxx() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.xx = @__ctrl;
            @__BuildControlxx(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlxx(global::System.Web.UI.WebControls.Label @__ctrl) {
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Rendered right after Session1 and before the lunch banner.
            @__ctrl.ID = "xx";
        }
        
        /// <summary>
        /// Pager labels for gvtime1, identical to the date grid's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.FirstPageText = "第一页";
            @__ctrl.LastPageText = "最后一页";
            @__ctrl.NextPageText = "下一页";
            @__ctrl.PreviousPageText = "上一页";
        }
        
        /// <summary>
        /// Footer style for gvtime1, identical to the date grid's footer. It is not rendered unless
        /// ShowFooter is turned on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            @__ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        /// <summary>
        /// Item template for the lunch ordinal column. Instead of adding child controls, it
        /// installs a render delegate on the cell's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(global::System.Web.UI.Control @__ctrl) {
            // This cell writes its content at render time instead of through a bound control.
            // Nothing it shows is kept in view state, and it is worked out again on every render.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control50));
        }
        
        /// <summary>
        /// Render delegate called for each lunch row's ordinal cell, once per render.
        /// </summary>
        private void @__Render__control50(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes indentation through the cell's writer before the number.
            @__w.Write("\r\n                                    ");
            // Both time-slot grids increment the same row member of this page. The number shown
            // therefore depends on the value row holds when this cell renders, not on the row's
            // position within its own grid.
            row++;
            // Worked example: if row is 0 when gvtime1 renders three rows, these cells show 1, 2
            // and 3 and leave row at 3. The number is written to Response, not through __w.
            Response.Write(row.ToString());
        }
        
        /// <summary>
        /// 10% width for the lunch ordinal cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the lunch ordinal column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control49() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__BuildControl__control49(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(global::System.Web.UI.WebControls.TemplateField @__ctrl) {
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control50), null);
            // Header "ordinal number". It is shown because gvtime1 keeps its header row.
            @__ctrl.HeaderText = "序号";
            this.@__BuildControl__control51(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// Creates the lunch name label for one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control54() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__BuildControl__control54(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(global::System.Web.UI.WebControls.Label @__ctrl) {
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Every row's label has ID Label1, and __ExtractValues__control53 finds it by this ID,
            // so the two have to stay equal.
            @__ctrl.ID = "Label1";
            // The binding handler below fills Text when the row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
        }
        
        /// <summary>
        /// Runs when a lunch row's label is data-bound.
        /// </summary>
        public void @__DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.Control @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.Control)(((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            // Text is set only when the current data item is not null. A null item leaves the
            // label's text unchanged.
            if ((this.Page.GetDataItem() != null)) {
                // dtime_name becomes the label text, converted with the request culture. A DBNull
                // value gives an empty string.
                @__ctrl.Text = System.Convert.ToString(this.Eval("dtime_name"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the lunch name cell: whitespace, Label1, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Reads the lunch name cell back for two-way binding. It looks up Label1 in the given row
        /// container and returns the label's text under the key dtime_name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control53(global::System.Web.UI.Control @__container) {
            global::System.Collections.Specialized.OrderedDictionary ExtractValuesResult;
            global::System.Web.UI.WebControls.Label Label1;
            // FindControl searches the row's naming container, so it returns that row's Label1 and
            // not another row's.
            Label1 = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("Label1")));
            ExtractValuesResult = new global::System.Collections.Specialized.OrderedDictionary();
            // Without Label1 the dictionary is returned empty instead of throwing, and dtime_name
            // is then simply absent from the extracted values.
            if ((Label1 != null)) {
                ExtractValuesResult["dtime_name"] = Label1.Text;
            }
            return ExtractValuesResult;
        }
        
        /// <summary>
        /// 40% width for the lunch name cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the lunch time-name column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control52() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__BuildControl__control52(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(global::System.Web.UI.WebControls.TemplateField @__ctrl) {
            // This template both builds the row's label and extracts its value. The ordinal and
            // action templates pass null instead and contribute nothing to extracted row values.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control53), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control53));
            // Header "time", the second heading on gvtime1. gvtime2 sets the same text but never
            // shows it.
            @__ctrl.HeaderText = "时间";
            this.@__BuildControl__control55(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// 20% width for the lunch status cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the lunch status column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxField @__BuildControl__control56() {
            global::System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxField();
            @__BuildControl__control56(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(global::System.Web.UI.WebControls.CheckBoxField @__ctrl) {
            // dtime_zt feeds both this check box and the toggle link's text, so both reflect one
            // field.
            @__ctrl.DataField = "dtime_zt";
            @__ctrl.HeaderText = "状态";
            // Applies the 20% width.
            this.@__BuildControl__control57(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// Creates the lunch toggle link for one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control60() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__BuildControl__control60(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(global::System.Web.UI.WebControls.LinkButton @__ctrl) {
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtime";
            @__ctrl.CausesValidation = false;
            // __DataBinding__control60 sets this link's CommandName and Text when the row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control60);
            @__ctrl.Click += new System.EventHandler(this.cz_click);
        }
        
        /// <summary>
        /// Runs when a lunch toggle link is data-bound. Both values come from that row's data item.
        /// </summary>
        public void @__DataBinding__control60(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.Control @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.Control)(((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            // CommandName carries dtime_id for cz_click. A null column value gives an empty
            // string.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("dtime_id"), System.Globalization.CultureInfo.CurrentCulture);
            // The link text is veg_sj applied to dtime_zt, the same field the status check box
            // column shows.
            @__ctrl.Text = System.Convert.ToString(veg_sj(this.Eval("dtime_zt")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the lunch delete link for one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control61() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__BuildControl__control61(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(global::System.Web.UI.WebControls.LinkButton @__ctrl) {
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // ID LinkButton2 here. The dinner delete link uses LinkButton1.
            @__ctrl.ID = "LinkButton2";
            // The confirm prompt asks whether to delete the selected item and only runs in the
            // browser. Returning false from it cancels the postback before cz_click1 runs.
            @__ctrl.OnClientClick = "javascript:return(confirm(\'您确定要删除所选项吗?\'))";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "删除";
            // The binding handler below gives the link its row's dtime_id.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control61);
            // Delete links from both time-slot grids post to cz_click1.
            @__ctrl.Click += new System.EventHandler(this.cz_click1);
        }
        
        /// <summary>
        /// Runs when a lunch delete link is data-bound.
        /// </summary>
        public void @__DataBinding__control61(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.Control @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.Control)(((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            // dtime_id is the only row-specific value this delete link carries to cz_click1. Its
            // Text is fixed.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("dtime_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the lunch action cell: the toggle link, a " |" separator, then the delete link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The separator is plain text, so it renders between the two link slots even when one
            // link is hidden.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" |\r\n                                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// 30% width for the lunch action cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the lunch actions column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control58() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__BuildControl__control58(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(global::System.Web.UI.WebControls.TemplateField @__ctrl) {
            // Row template only. This column has no value extraction.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control59), null);
            @__ctrl.HeaderText = "操作";
            @__ctrl.ShowHeader = false;
            this.@__BuildControl__control62(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// Same four-column split as the date grid: 10% ordinal, 40% name, 20% status, 30% actions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            // Lunch columns, left to right: ordinal, time name, status, actions. For example,
            // Cells[1] holds Label1.
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.CheckBoxField @__ctrl3 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Row style for gvtime1: black text on 222, 223, 222 like the date grid, but 5px wide and
        /// with wrapping off. A long time name widens its cell instead of breaking onto a second
        /// line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Wrap = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(223)))), ((int)(((byte)(222)))));
        }
        
        /// <summary>
        /// Pager style for gvtime1, the same as the date grid's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Selected-row style for gvtime1. As with the date grid, it shows only when a row is
        /// selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(113)))), ((int)(((byte)(222)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Header style for gvtime1. This header row is visible and carries the column titles for
        /// both time-slot grids.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control66(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
        }
        
        /// <summary>
        /// Creates the lunch grid. form1 places it right after the lunch banner.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlgvtime1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // Lunch time-slot grid. Its field is set before configuration, as with the date grid.
            this.gvtime1 = @__ctrl;
            @__BuildControlgvtime1(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlgvtime1(global::System.Web.UI.WebControls.GridView @__ctrl) {
            // Skin first, then the same appearance settings as the date grid, so the explicit
            // values win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvtime1";
            // Only the four declared columns render.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.White;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Ridge;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.CellSpacing = 1;
            this.@__BuildControl__control46(@__ctrl.PagerSettings);
            this.@__BuildControl__control47(@__ctrl.FooterStyle);
            // The lunch columns come from control48.
            this.@__BuildControl__control48(@__ctrl.Columns);
            this.@__BuildControl__control63(@__ctrl.RowStyle);
            this.@__BuildControl__control64(@__ctrl.PagerStyle);
            this.@__BuildControl__control65(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control66(@__ctrl.HeaderStyle);
            // Same DataBound handler as the date grid and the dinner grid.
            @__ctrl.DataBound += new System.EventHandler(this.aaa_linksBVaaa_linksB_IDV1V0_DataBound);
        }
        
        /// <summary>
        /// Pager labels for gvtime2, identical to the other two grids.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control67(global::System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.FirstPageText = "第一页";
            @__ctrl.LastPageText = "最后一页";
            @__ctrl.NextPageText = "下一页";
            @__ctrl.PreviousPageText = "上一页";
        }
        
        /// <summary>
        /// Footer style for gvtime2. It is not rendered unless ShowFooter is turned on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control68(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            @__ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        /// <summary>
        /// Item template for the dinner ordinal column. Like the lunch one, it only sets a render
        /// delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control71(global::System.Web.UI.Control @__ctrl) {
            // Render-time output like the lunch grid's ordinal cell, so it is not restored from
            // view state on postback.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control71));
        }
        
        /// <summary>
        /// Render delegate for each dinner row's ordinal cell.
        /// </summary>
        private void @__Render__control71(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                                 ");
            // Same shared counter as the lunch grid's ordinal column. Unless row is reset in
            // between, dinner rows read it as the lunch rows left it.
            row++;
            // Continuing the lunch example: with row left at 3, two dinner rows show 4 and 5, so
            // the numbering runs on across both grids.
            Response.Write(row.ToString());
        }
        
        /// <summary>
        /// 10% width for the dinner ordinal cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control72(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the dinner ordinal column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control70() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__BuildControl__control70(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(global::System.Web.UI.WebControls.TemplateField @__ctrl) {
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control71), null);
            // Header "ordinal number" is set but never shown, because gvtime2 hides its header
            // row.
            @__ctrl.HeaderText = "序号";
            this.@__BuildControl__control72(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// Creates the dinner name label for one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control75() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__BuildControl__control75(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control75(global::System.Web.UI.WebControls.Label @__ctrl) {
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This label is also ID Label1, and __ExtractValues__control74 looks it up by that ID.
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control75);
        }
        
        /// <summary>
        /// Runs when a dinner row's label is data-bound.
        /// </summary>
        public void @__DataBinding__control75(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.Control @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.Control)(((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            // Same null guard as the lunch grid's name label.
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("dtime_name"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the dinner name cell: whitespace, Label1, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control74(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Dinner counterpart of __ExtractValues__control53. It returns Label1's text under
        /// dtime_name, or an empty dictionary when the row has no Label1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control74(global::System.Web.UI.Control @__container) {
            global::System.Collections.Specialized.OrderedDictionary ExtractValuesResult;
            global::System.Web.UI.WebControls.Label Label1;
            Label1 = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("Label1")));
            ExtractValuesResult = new global::System.Collections.Specialized.OrderedDictionary();
            if ((Label1 != null)) {
                ExtractValuesResult["dtime_name"] = Label1.Text;
            }
            return ExtractValuesResult;
        }
        
        /// <summary>
        /// 40% width for the dinner name cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control76(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the dinner time-name column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control73() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__BuildControl__control73(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(global::System.Web.UI.WebControls.TemplateField @__ctrl) {
            // Pairs the row builder with the extractor above, as the lunch name column does.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control74), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control74));
            @__ctrl.HeaderText = "时间";
            this.@__BuildControl__control76(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// 20% width for the dinner status cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control78(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the dinner status column, bound to dtime_zt like the lunch one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxField @__BuildControl__control77() {
            global::System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxField();
            @__BuildControl__control77(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control77(global::System.Web.UI.WebControls.CheckBoxField @__ctrl) {
            @__ctrl.DataField = "dtime_zt";
            // Header "status", which gvtime2 does not show.
            @__ctrl.HeaderText = "状态";
            this.@__BuildControl__control78(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// Creates the dinner toggle link for one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control81() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__BuildControl__control81(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control81(global::System.Web.UI.WebControls.LinkButton @__ctrl) {
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Same ID "dtime" as the lunch toggle.
            @__ctrl.ID = "dtime";
            @__ctrl.CausesValidation = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control81);
            // Dinner toggles post to the same cz_click as the date toggle and the lunch toggles.
            @__ctrl.Click += new System.EventHandler(this.cz_click);
        }
        
        /// <summary>
        /// Runs when a dinner toggle link binds. It fills CommandName and Text the same way the
        /// lunch handler does, so cz_click receives the same kind of sender from either grid. Only
        /// the row the sender sits in tells the two apart.
        /// </summary>
        public void @__DataBinding__control81(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.Control @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.Control)(((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("dtime_id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(veg_sj(this.Eval("dtime_zt")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the dinner delete link for one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control82() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__BuildControl__control82(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control82(global::System.Web.UI.WebControls.LinkButton @__ctrl) {
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // ID LinkButton1, unlike the lunch grid's LinkButton2. The ID does not change which
            // handler runs.
            @__ctrl.ID = "LinkButton1";
            // Same browser-side confirm as the lunch grid's delete link. A cancelled prompt sends
            // no postback.
            @__ctrl.OnClientClick = "javascript:return(confirm(\'您确定要删除所选项吗?\'))";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = "删除";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control82);
            // Shares cz_click1 with the lunch grid's delete link.
            @__ctrl.Click += new System.EventHandler(this.cz_click1);
        }
        
        /// <summary>
        /// Runs when a dinner delete link is data-bound.
        /// </summary>
        public void @__DataBinding__control82(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.Control @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.Control)(((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer))));
            // The dinner delete link carries dtime_id, the same field the lunch delete link uses.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("dtime_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the dinner action cell: toggle link, " |" separator, delete link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control80(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" |\r\n                                         "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// 30% width for the dinner action cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control83(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Creates the dinner actions column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control79() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__BuildControl__control79(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control79(global::System.Web.UI.WebControls.TemplateField @__ctrl) {
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control80), null);
            @__ctrl.HeaderText = "操作";
            @__ctrl.ShowHeader = false;
            this.@__BuildControl__control83(@__ctrl.ItemStyle);
        }
        
        /// <summary>
        /// Same column order and widths as the lunch grid. The dinner grid has no header row of its
        /// own, so matching widths keep its columns under the lunch grid's headings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control73();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.CheckBoxField @__ctrl3 = this.@__BuildControl__control77();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control79();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Row style for gvtime2: 10px wide like the date grid, and without the lunch grid's
        /// no-wrap setting. Long names wrap here but not in gvtime1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control84(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(223)))), ((int)(((byte)(222)))));
        }
        
        /// <summary>
        /// Pager style for gvtime2, the same as the other grids.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control85(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(195)))), ((int)(((byte)(198)))));
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
        }
        
        /// <summary>
        /// Selected-row style for gvtime2. It is not applied unless a row is selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control86(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(113)))), ((int)(((byte)(222)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Header style for gvtime2. With ShowHeader off there is no header row for it to style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control87(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
        }
        
        /// <summary>
        /// Creates the dinner grid. form1 places it right after the dinner banner.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlgvtime2() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // Dinner time-slot grid. Same setup as the lunch grid apart from the hidden header
            // row.
            this.gvtime2 = @__ctrl;
            @__BuildControlgvtime2(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlgvtime2(global::System.Web.UI.WebControls.GridView @__ctrl) {
            // Skin first, then the shared appearance settings. ShowHeader is the one addition.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gvtime2";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.White;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Ridge;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // The dinner grid renders no header row. Only the "(dinner)" banner literal sits above
            // it, and its column titles are the ones shown on the lunch grid.
            @__ctrl.ShowHeader = false;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.CellSpacing = 1;
            this.@__BuildControl__control67(@__ctrl.PagerSettings);
            this.@__BuildControl__control68(@__ctrl.FooterStyle);
            // The dinner columns come from control69.
            this.@__BuildControl__control69(@__ctrl.Columns);
            this.@__BuildControl__control84(@__ctrl.RowStyle);
            this.@__BuildControl__control85(@__ctrl.PagerStyle);
            this.@__BuildControl__control86(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control87(@__ctrl.HeaderStyle);
            // Same DataBound handler as the other two grids.
            @__ctrl.DataBound += new System.EventHandler(this.aaa_linksBVaaa_linksB_IDV1V0_DataBound);
        }
        
        /// <summary>
        /// Creates the label stored in dtime_swxwV2. It opens div1 and gets no text here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControldtime_swxwV2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.dtime_swxwV2 = @__ctrl;
            @__BuildControldtime_swxwV2(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldtime_swxwV2(global::System.Web.UI.WebControls.Label @__ctrl) {
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtime_swxwV2";
        }
        
        /// <summary>
        /// Creates the text box stored in dtime_nameV0. It starts empty and is a single-line input
        /// by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControldtime_nameV0() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.dtime_nameV0 = @__ctrl;
            @__BuildControldtime_nameV0(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldtime_nameV0(global::System.Web.UI.WebControls.TextBox @__ctrl) {
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtime_nameV0";
        }
        
        /// <summary>
        /// Creates the label stored in lb_text. It gets no text here, so the note around it shows a
        /// gap until code sets one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllb_text() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lb_text = @__ctrl;
            @__BuildControllb_text(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControllb_text(global::System.Web.UI.WebControls.Label @__ctrl) {
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lb_text";
        }
        
        /// <summary>
        /// Creates the label stored in dtime_orderV2. It is the last control in div1 and gets no
        /// text here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControldtime_orderV2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.dtime_orderV2 = @__ctrl;
            @__BuildControldtime_orderV2(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldtime_orderV2(global::System.Web.UI.WebControls.Label @__ctrl) {
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtime_orderV2";
        }
        
        /// <summary>
        /// Creates the block for entering a new time slot and stores it in div1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div1 = @__ctrl;
            @__BuildControldiv1(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControldiv1(global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl) {
            // With an ID, div1 is a server control. Setting its Visible hides the name box and the
            // labels together, while tj stays outside it.
            @__ctrl.ID = "div1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                      "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControldtime_swxwV2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The "time slot:" literal labels dtime_nameV0, which holds the new slot's text. It
            // sits between dtime_swxwV2 and the lunch/dinner note.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("时间段："));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControldtime_nameV0();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Opens the parenthesis that wraps lb_text and the note.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        ("));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllb_text();
            @__parser.AddParsedSubObject(@__ctrl3);
            // lb_text sits inside the note "(before ... o'clock is lunch, after is dinner!)", so
            // whatever text it holds reads as the split hour.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("点前是午餐，后是晚餐！)"));
            // dtime_orderV2 follows the closing parenthesis, still inside div1.
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControldtime_orderV2();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the add button and stores it in tj.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControltj() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.tj = @__ctrl;
            @__BuildControltj(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControltj(global::System.Web.UI.WebControls.Button @__ctrl) {
            // Any default Button skin is applied first.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tj";
            // Button text "add". Its click goes to tj_Click.
            @__ctrl.Text = "增加";
            @__ctrl.Click += new System.EventHandler(this.tj_Click);
        }
        
        /// <summary>
        /// Creates the server form and stores it in form1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__BuildControlform1(@__ctrl);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlform1(global::System.Web.UI.HtmlControls.HtmlForm @__ctrl) {
            @__ctrl.ID = "form1";
            // The order of the AddParsedSubObject calls below is the render order: resource
            // markup, date grid, split-hour block, Session1, xx, lunch banner and grid, dinner
            // banner and grid, the new-slot block, then the add button.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Takes 668 characters starting at offset 0 of the page's string resource. That markup
            // is rendered ahead of the date grid, and the offset and length must match the
            // resource text exactly.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 668, false));
            // The date grid comes right after the resource markup.
            global::System.Web.UI.WebControls.GridView @__ctrl1 = this.@__BuildControlaaa_cpVsmt_idB_IDV1V0();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Whitespace literals between the controls keep the markup's indentation.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldtime1V1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            // Session1 sits between the split-hour block and xx.
            admin_inc_session_ascx @__ctrl3 = this.@__BuildControlSession1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlxx();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Banner reading "time slot settings (lunch)" above gvtime1. The div around "(lunch)"
            // is plain markup and is not reachable from code.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <div style=\"width:100%; height:30px; text-align:left; background-color: silver;\">\r\n                        时间段设置\r\n                        <div>(午餐)</div></div>\r\n                    "));
            global::System.Web.UI.WebControls.GridView @__ctrl5 = this.@__BuildControlgvtime1();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Banner reading "(dinner)" above gvtime2. It is the only heading the dinner grid
            // gets, since that grid hides its header row.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                      <div style=\"width:100%; height:23px; text-align:left; background-color: silver;\">\r\n                          &nbsp; (晚餐)</div>\r\n                    "));
            global::System.Web.UI.WebControls.GridView @__ctrl6 = this.@__BuildControlgvtime2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.@__BuildControldiv1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                      "));
            global::System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControltj();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the td, tr, table and div that are opened earlier in this form's markup.
            // Edits to that opening markup and to this literal have to stay paired, or the table
            // around the grids breaks.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                      </td>\r\n            </tr>\r\n        </table>\r\n    \r\n    </div>\r\n    "));
        }
        
        /// <summary>
        /// Builds the page in render order: doctype and html opening, Head1, the body opening,
        /// form1, then the closing body and html tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(admin_product_productdate_aspx @__ctrl) {
            // Culture is initialized before any control exists. The CurrentCulture used by the
            // data-binding conversions below is then already set for this request.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // XHTML 1.0 Transitional doctype and the html element's namespace.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closing tags, added last so they render after the form.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the string resource is attached and the tree is
            // built.
            base.FrameworkInitialize();
            // The shared string resource has to be attached before the tree is built, because the
            // first literal in form1 is cut out of it by offset and length.
            this.SetStringResourcePointer(global::ASP.admin_product_productdate_aspx.@__stringResource, 0);
            // Builds the head, the form and all three grids before Init. Every control field on
            // this page is therefore set by the time any page event handler runs.
            this.@__BuildControlTree(this);
            // Every request's instance is registered against the same dependency set that the
            // constructor read once.
            this.AddWrappedFileDependencies(global::ASP.admin_product_productdate_aspx.@__fileDependencies);
            // Request validation is switched on only after the whole control tree exists. From
            // here on, reading Form, QueryString or Cookies throws HttpRequestValidationException
            // when a value looks like markup. Text with angle brackets typed into dtime_nameV0
            // therefore stops the request before any click handler runs.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // This value feeds view state validation for this page type. When view state MAC
            // checking is on, view state posted from a page type that reported a different value
            // fails to load.
            return 1468652214;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Defers entirely to Page processing; no per-request work is added here.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
