/// <summary>
/// Shows a list of veg items with sales counts, filtered by date, time and store, and reloads
/// itself on a timer. On the first load, Page_Load fills the three dropdowns and preselects them
/// from the query string. It then reads the refresh interval from application state and binds the
/// list through shousuo_Click and sx. sx builds the heading, the meta-refresh target from url() and
/// the filter fragment from sql_tj(); because that target carries date, time and storegs, each
/// timed reload reselects the same filter. Postbacks save a new interval, rebind the list, or
/// redirect to vegdy.aspx with the filter for preview or printing. The ASP class below assembles
/// the control tree and the repeater templates, whose item template calls timesell twice per row.
/// </summary>
public class admin_order_veg : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Meta element with http-equiv refresh. sx writes its Content as the interval followed by the
    /// url() target, so the browser reloads the page with the current filter.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlMeta rf;
    protected System.Web.UI.HtmlControls.HtmlHead head1;
    protected System.Web.UI.WebControls.HyperLink HyperLink1;
    protected System.Web.UI.WebControls.HyperLink HyperLink2;
    protected System.Web.UI.WebControls.TextBox xxkgb_sz3;
    protected System.Web.UI.WebControls.Button Button2;
    protected System.Web.UI.WebControls.DropDownList dateV1;
    protected System.Web.UI.WebControls.DropDownList dtime_V1;
    protected System.Web.UI.WebControls.DropDownList storegs_V1;
    protected System.Web.UI.WebControls.Button shousuo;
    /// <summary>
    /// Holds the filter fragment from sql_tj. shousuo_Click writes it and it is rendered inside the
    /// form.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hfsql_tj;
    protected System.Web.UI.HtmlControls.HtmlGenericControl div1;
    protected System.Web.UI.WebControls.Label key;
    protected System.Web.UI.WebControls.Label xx;
    protected System.Web.UI.WebControls.Repeater rp;
    protected System.Web.UI.WebControls.Button daying;
    protected System.Web.UI.WebControls.Button daying0;
    protected ASP.admin_inc_session_ascx Session1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    /// <summary>
    /// Running row number for the list. __Render__control6 adds one before writing each item, and a
    /// new page object starts it at 0, so the numbering on every request begins at 1.
    /// </summary>
    public int row;
    /// <summary>
    /// The direct cast throws InvalidCastException if Context.Profile is not a DefaultProfile.
    /// </summary>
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
    /// Every request sets the session control flag and the print buttons' client script; only the
    /// first non-postback load fills, preselects and binds.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        this.Session1.Flag = "001";
        // Both print buttons retarget the form to a window named _newName before submitting. Their
        // postback, and the Response.Redirect in daying_Click or daying0_Click, then run in that
        // window while this window keeps the list.
        daying0.Attributes.Add("onclick", "this.form.target='_newName'");
        daying.Attributes.Add("onclick", "this.form.target='_newName'");
        // On postbacks the dropdowns keep their items and selection in view state. Filling them
        // again there would discard the user's choice.
        if ((IsPostBack == false)) {
            // The three dropdowns are passed to webbs.dropdowncx with the codes 1, 2 and 5, always
            // in this order, before any preselection is attempted.
            webbs.dropdowncx(dateV1, 1);
            webbs.dropdowncx(dtime_V1, 2);
            webbs.dropdowncx(storegs_V1, 5);
            // The date is matched by visible text because url() writes the date as
            // SelectedItem.Text. A text with no matching item leaves the default selection in
            // place.
            if (!string.IsNullOrEmpty(Request["date"])) {
                System.Web.UI.WebControls.ListItem dateItem = dateV1.Items.FindByText(Request["date"]);
                if (dateItem != null) {
                    dateItem.Selected = true;
                }
            }
            // Time and store are matched through webbs.ddl_select by the value strings that url()
            // wrote from SelectedValue.
            if (!string.IsNullOrEmpty(Request["time"])) {
                webbs.ddl_select(dtime_V1, Request["time"], "");
            }
            if (!string.IsNullOrEmpty(Request["storegs"])) {
                webbs.ddl_select(storegs_V1, Request["storegs"], "");
            }
            // Precondition: the application entry must exist, since ToString on a missing entry
            // throws NullReferenceException. Button2_Click keeps it in step with the saved
            // interval.
            xxkgb_sz3.Text = Application["xxkgb2xxkgb_sz"].ToString();
            if (((Request["key"] != null) 
                        && (Request["key"] != ""))) {
                key.Text = Request["key"];
            }
            // This runs after preselection so the filter, heading and refresh target reflect the
            // query-string choices. shousuo_Click stores the fragment and calls sx, and sx then
            // runs once more here.
            this.shousuo_Click(null, null);
            sx();
        }
    }
    
    /// <summary>
    /// Builds the refresh target from the current selections. For example, date text A, time value
    /// 3 and store value 7 give the page path plus ?V=1&amp;date=A&amp;time=3&amp;storegs=7, and
    /// Page_Load reads those three parameters back on the reload.
    /// </summary>
    public string url() {
        string stringUrl = "";
        // SelectedItem is null when the list has no items, so this line throws
        // NullReferenceException on an empty date list.
        if (!string.IsNullOrEmpty(dateV1.SelectedItem.Text)) {
            stringUrl = (stringUrl + ("&date=" + dateV1.SelectedItem.Text));
        }
        // For a DropDownList, Text returns SelectedValue, so an item whose value is empty leaves
        // that parameter out.
        if (!string.IsNullOrEmpty(dtime_V1.Text)) {
            stringUrl = (stringUrl + ("&time=" + dtime_V1.SelectedValue));
        }
        if (!string.IsNullOrEmpty(storegs_V1.Text)) {
            stringUrl = (stringUrl + ("&storegs=" + storegs_V1.SelectedValue));
        }
        // V=1 always comes first, which lets every optional piece begin with an ampersand.
        return (Request.CurrentExecutionFilePath + ("?V=1" + stringUrl));
    }
    
    /// <summary>
    /// Refreshes the heading, the meta-refresh content and the repeater from the current dropdown
    /// selections. Both first-load and search paths call it.
    /// </summary>
    public void sx() {
        // The date part is the trimmed text up to and including its first space. For X Y this
        // gives "X " and is followed by the time and store texts, two spaces each. A text with no
        // space gives IndexOf -1, so Substring(0, 0) yields an empty prefix.
        key.Text = ((((dateV1.SelectedItem.Text.Trim().Substring(0, (dateV1.SelectedItem.Text.IndexOf(" ") + 1)) + "  ") 
                        + (dtime_V1.SelectedItem.Text + "  ")) 
                        + (storegs_V1.SelectedItem.Text + "  ")) 
                        + "　　产品列表");
        // The interval text is used as typed. For example, 30 becomes 30;url= followed by the
        // url() target, telling the browser to reload after that many seconds.
        rf.Content = (xxkgb_sz3.Text + (";url=" + url()));
        // The rows returned by f.GetVegTable for the current fragment feed the item template. Each
        // row is read for veg_id, veg_name, dsw_count and dxw_count.
        rp.DataSource = f.GetVegTable(sql_tj());
        rp.DataBind();
    }
    
    /// <summary>
    /// Stores the typed interval through DataAccess2.update_one and shows its returned text in xx.
    /// It then updates the application entry, so every later first load, in any session, reads the
    /// new value.
    /// </summary>
    protected void Button2_Click(object sender, System.EventArgs e) {
        xx.Text = DataAccess2.update_one("xxkgb", "3", "xxkgb_sz", xxkgb_sz3.Text);
        Application["xxkgb2xxkgb_sz"] = xxkgb_sz3.Text;
    }
    
    /// <summary>
    /// Recomputes the filter fragment, keeps it in the hidden field, and rebinds through sx.
    /// </summary>
    protected void shousuo_Click(object sender, System.EventArgs e) {
        hfsql_tj.Value = sql_tj();
        sx();
    }
    
    /// <summary>
    /// Builds the filter fragment from the current selections, and each clause begins with " and".
    /// For example, date text A'B and store value 12 give "  and vegsell_date='A''B'  and
    /// a.store_id = 12".
    /// </summary>
    private string sql_tj() {
        string sql = " ";
        // The date clause is always added. Single quotes in the item text are doubled inside the
        // quoted literal.
        sql = (sql + (" and vegsell_date=\'" + (dateV1.SelectedItem.Text.Replace("'", "''") + "\'")));
        long storeId;
        // The store clause is added only when the value is non-empty and parses as a long, so an
        // empty or non-numeric value yields a date-only fragment. The parsed number, not the raw
        // text, is appended.
        if ((storegs_V1.SelectedValue != "") && long.TryParse(storegs_V1.SelectedValue, out storeId)) {
            sql = (sql + ("  and a.store_id = " + storeId));
        }
        return sql;
    }
    
    /// <summary>
    /// Sends the freshly computed fragment, the time value and the current heading in key to
    /// vegdy.aspx with print=0. Because of the onclick target, this runs in the _newName window.
    /// </summary>
    protected void daying_Click(object sender, System.EventArgs e) {
        Response.Redirect((((("vegdy.aspx?tj=" + sql_tj()) 
                        + ("&dtime=" + dtime_V1.SelectedValue)) 
                        + ("&print=0&text=" + key.Text))));
    }
    
    /// <summary>
    /// Same redirect as daying_Click but with print=1. The two handlers differ only in that flag.
    /// </summary>
    protected void daying0_Click(object sender, System.EventArgs e) {
        Response.Redirect((((("vegdy.aspx?tj=" + sql_tj()) 
                        + ("&dtime=" + dtime_V1.SelectedValue)) 
                        + ("&print=1&text=" + key.Text))));
    }
    
    /// <summary>
    /// Called twice per repeater item while binding, with type 0 and 1, for the two computed
    /// columns. It passes the store value, the item's veg_id, the date text and the time value to
    /// f.bhvegsellcount_time and returns the result as a string. A null veg_id throws on ToString.
    /// </summary>
    public string timesell(object veg_id, string type) {
        return (f.bhvegsellcount_time(storegs_V1.SelectedValue, veg_id.ToString(), dateV1.SelectedItem.Text, dtime_V1.SelectedValue, type)).ToString();
    }
    /// <summary>
    /// One instance per page object, created by the field initializer before Page_Load runs. sx and
    /// timesell share it.
    /// </summary>
    private WebContext f = new WebContext();
}
namespace ASP {
    /// <summary>
    /// Page handler for ~/admin/order/veg.aspx built on admin_order_veg. Each request gets a new
    /// instance, so control fields and row start fresh.
    /// </summary>
    public class admin_order_veg_aspx : admin_order_veg, System.Web.IHttpHandler {
        /// <summary>
        /// The three statics are shared by all instances. The constructor fills them only on the
        /// first construction and they are reused afterwards.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControlrf() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            this.rf = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "refresh");
            @__ctrl.ID = "rf";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Type");
            @__ctrl.Content = "text/html; charset=gb2312";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../images/admin.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"基本信息设置"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head1 = @__ctrl;
            @__ctrl.ID = "head1";
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.@__BuildControlrf();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.HyperLink1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink1";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"列表订单"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink2() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.HyperLink2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HyperLink2";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"列表产品"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlxxkgb_sz3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.xxkgb_sz3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "xxkgb_sz3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(48, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Button2";
            @__ctrl.Text = "更改";
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldateV1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dateV1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dateV1";
            @__ctrl.DataTextFormatString = "{0:yyyy-MM-dd}";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldtime_V1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dtime_V1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dtime_V1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlstoregs_V1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.storegs_V1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "storegs_V1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlshousuo() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.shousuo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "shousuo";
            @__ctrl.Text = "搜索";
            @__ctrl.Click += new System.EventHandler(this.shousuo_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhfsql_tj() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hfsql_tj = @__ctrl;
            @__ctrl.ID = "hfsql_tj";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div1 = @__ctrl;
            @__ctrl.ID = "div1";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<table align=""center"" border=""0"" cellpadding=""3"" cellspacing=""1"" class=""tableborder"" width=""98%"">
    <tr class=""header"">
      <td height=""25"">
          "));
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControlHyperLink1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"&nbsp;
          "));
            System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControlHyperLink2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"列表更新间隔时间
          "));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlxxkgb_sz3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
          秒"));
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlButton2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"</td>
    </tr>
 <tr class=""header""> <td height=""25"">
              选择日期："));
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = this.@__BuildControldateV1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"选择时间：
              "));
            System.Web.UI.WebControls.DropDownList @__ctrl7;
            @__ctrl7 = this.@__BuildControldtime_V1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
              选择分店："));
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControlstoregs_V1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
              "));
            System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.@__BuildControlshousuo();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
              "));
            System.Web.UI.WebControls.HiddenField @__ctrl10;
            @__ctrl10 = this.@__BuildControlhfsql_tj();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
     </td>
 </tr>
    
</table>
"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlkey() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.key = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "key";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlxx() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.xx = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "xx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <table align=""center"" border=""0"" cellpadding=""3"" cellspacing=""1"" width=""98%"" class=""tableborder"">
        <tr  class=""header""> 
          <td width=""53"">
              序号</td>
          <td width=""103"">
              产品编号 </td>
          <td width=""378"">
              产品名称</td>
          <td width=""377"">
              产品规格 </td>
            <td width=""99"">
            堂食
            </td>
            <td width=""58"">
            外卖
            </td>
        </tr>
     "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
              </td>
            <td height=""25"" width=""15%"">
            ");
            @__ctrl.SetStaticString(1, @"
               </td>
               <td width=""15%"">
                ");
            @__ctrl.SetStaticString(2, @"
               </td>
            <td width=""10%"">
            ");
            @__ctrl.SetStaticString(3, @" 
            </td>
            <td width=""20%"">  ");
            @__ctrl.SetStaticString(4, @" </td>
            
            
            <td width=""10%""> ");
            @__ctrl.SetStaticString(5, @" </td>
            
            
            <td width=""20%""> ");
            @__ctrl.SetStaticString(6, @" </td>
        </tr>
       
   ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per repeater item during DataBind. Eval reads from that item's data row,
        /// giving veg_id, veg_name, dsw_count, timesell type 0, dxw_count and timesell type 1 in
        /// slot order. Values are formatted with the current culture.
        /// </summary>
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("veg_id"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("veg_name"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.Eval("dsw_count"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.timesell(this.Eval("veg_id"), "0"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.Eval("dxw_count"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(this.timesell(this.Eval("veg_id"), "1"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control6));
        }
        
        /// <summary>
        /// Writes the row opening and the first cell, increments row and writes the number, then
        /// renders the bound literal with the remaining cells.
        /// </summary>
        private void @__Render__control6(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        <tr bgcolor=\"#ffffff\">\r\n            <td height=\"25\" style=\"width: 53px\">\r\n           ");
            this.row = (this.row + 1);
            this.Response.Write(this.row);
            parameterContainer.Controls[0].RenderControl(@__w);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
     </table>
    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrp() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rp = @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "rp";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControldaying() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.daying = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "daying";
            @__ctrl.Text = "打印预览";
            @__ctrl.Click += new System.EventHandler(this.daying_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControldaying0() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.daying0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "daying0";
            @__ctrl.Text = "确定打印";
            @__ctrl.Click += new System.EventHandler(this.daying0_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private admin_inc_session_ascx @__BuildControlSession1() {
            admin_inc_session_ascx @__ctrl;
            @__ctrl = new admin_inc_session_ascx();
            this.Session1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Session1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<table width=""98%"" border=""0"" align=""center"" cellpadding=""3"" cellspacing=""1"">
  <tr>
    <td>
        位置：后台管理中心 -&gt;列表产品-&gt;当前产品列表&nbsp;</td>
  </tr>
</table>
"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControldiv1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<div style=""text-align:center;"">

          "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlkey();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
         
          "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlxx();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
         
</div>
"));
            System.Web.UI.WebControls.Repeater @__ctrl5;
            @__ctrl5 = this.@__BuildControlrp();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        
    

   
           
       
       
  
<div style=""text-align:center"">
    "));
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControldaying();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.@__BuildControldaying0();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            admin_inc_session_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControlSession1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        </div>
   
        
    

   
           
       
       
  
"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(admin_order_veg_aspx @__ctrl) {
            this.InitializeCulture();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"


<html>
"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlhead1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<body>
    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
            @__ctrl3 = this.@__BuildControlform1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl(@"
   
        
    

   
           
       
       
  
</body>

</html>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 177035238;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public admin_order_veg_aspx() {
            this.AppRelativeVirtualPath = "~/admin/order/veg.aspx";
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                @__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/admin/order/veg.aspx",
                        "~/admin/order/veg.aspx.cs",
                        "~/admin/inc/session.ascx",
                        "~/admin/inc/session.ascx.cs",
                        "~/admin/order/orderm.ascx",
                        "~/admin/order/orderm.ascx.cs"});
                @__initialized = true;
            }
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    
    /// <summary>
    /// The private constructor allows no instances. The static Create method returns a new page
    /// object for each call.
    /// </summary>
    internal class FastObjectFactory_app_web_veg_aspx_6d8fa502 {
        private FastObjectFactory_app_web_veg_aspx_6d8fa502() {
        }
        
        private static object @Create_ASP_admin_order_veg_aspx() {
            return new ASP.admin_order_veg_aspx();
        }
    }
}
