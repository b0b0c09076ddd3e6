#pragma warning disable 1591

using System;
using System.Web.UI.WebControls;

/// <summary>
/// admin_xxkgadmin 类。
/// </summary>
public partial class admin_xxkgadmin : global::System.Web.UI.Page {
    
    /// <summary>
    /// Head1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    
    /// <summary>
    /// Session1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::ASP.admin_inc_session_ascx Session1;
    
    /// <summary>
    /// yuming 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label yuming;
    
    /// <summary>
    /// xxkgb_valueV95 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.CheckBox xxkgb_valueV95;
    
    /// <summary>
    /// xxkgb_nameV05 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_nameV05;
    
    /// <summary>
    /// xxkgb_textV05 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_textV05;
    
    /// <summary>
    /// r2 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator r2;
    
    /// <summary>
    /// bt5 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bt5;
    
    /// <summary>
    /// Div5 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div5;
    
    /// <summary>
    /// xxkgb_valueV97 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.CheckBox xxkgb_valueV97;
    
    /// <summary>
    /// xxkgb_nameV07 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_nameV07;
    
    /// <summary>
    /// xxkgb_textV07 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_textV07;
    
    /// <summary>
    /// xxkgb_szV07 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_szV07;
    
    /// <summary>
    /// bt_9 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bt_9;
    
    /// <summary>
    /// Div7 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div7;
    
    /// <summary>
    /// xxkgb_textV04 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_textV04;
    
    /// <summary>
    /// r3 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator r3;
    
    /// <summary>
    /// bt_div4 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bt_div4;
    
    /// <summary>
    /// div4 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div4;
    
    /// <summary>
    /// xxkgb_szV0 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_szV0;
    
    /// <summary>
    /// R1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator R1;
    
    /// <summary>
    /// r6 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RangeValidator r6;
    
    /// <summary>
    /// bt_div2 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bt_div2;
    
    /// <summary>
    /// Div2 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div2;
    
    /// <summary>
    /// xxkgb_szV01 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_szV01;
    
    /// <summary>
    /// r7 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator r7;
    
    /// <summary>
    /// r9 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RangeValidator r9;
    
    /// <summary>
    /// xxkgb_valueV9 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.CheckBox xxkgb_valueV9;
    
    /// <summary>
    /// bt6 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bt6;
    
    /// <summary>
    /// Div6 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div6;
    
    /// <summary>
    /// xxkgb_textV010 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_textV010;
    
    /// <summary>
    /// R5 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator R5;
    
    /// <summary>
    /// ful 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.FileUpload ful;
    
    /// <summary>
    /// bt_sz10 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bt_sz10;
    
    /// <summary>
    /// bt_10 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bt_10;
    
    /// <summary>
    /// div10 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div10;
    
    /// <summary>
    /// xxkgb_textV011 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_textV011;
    
    /// <summary>
    /// R0 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator R0;
    
    /// <summary>
    /// bt_11 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bt_11;
    
    /// <summary>
    /// div11 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div11;
    
    /// <summary>
    /// xxkgb_szVB 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RadioButtonList xxkgb_szVB;
    
    /// <summary>
    /// bt_33 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bt_33;
    
    /// <summary>
    /// xxkgbV33 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl xxkgbV33;
    
    /// <summary>
    /// xxkgb_textV033 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_textV033;
    
    /// <summary>
    /// R10 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator R10;
    
    /// <summary>
    /// xxkgbV35 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl xxkgbV35;
    
    /// <summary>
    /// xxkgb_textV034 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_textV034;
    
    /// <summary>
    /// R11 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator R11;
    
    /// <summary>
    /// xxkgbV36 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl xxkgbV36;
    
    /// <summary>
    /// xxkgb_textV035 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_textV035;
    
    /// <summary>
    /// R12 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator R12;
    
    /// <summary>
    /// xxkgbV37 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl xxkgbV37;
    
    /// <summary>
    /// xxkgb_textV036 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xxkgb_textV036;
    
    /// <summary>
    /// R13 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator R13;
    
    /// <summary>
    /// xxkgbV38 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl xxkgbV38;
    
    /// <summary>
    /// bt_xxkgbV3 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bt_xxkgbV3;
    
    /// <summary>
    /// xtxxb_smV0 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox xtxxb_smV0;
    
    /// <summary>
    /// R221 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator R221;
    
    /// <summary>
    /// xtxxbV12 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl xtxxbV12;
    
    /// <summary>
    /// bt12 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button bt12;
    
    /// <summary>
    /// xx 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label xx;
    
    /// <summary>
    /// form1 控件。
    /// </summary>
    /// <remarks>
    /// 自动生成的字段。
    /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Used as the prefix for the renamed container IDs in Page_Load.
    /// </summary>
    private string tablename = "xxkgb";
    
    /// <summary>
    /// A new WebContext is created with each page object, so nothing in f carries over between
    /// requests. Only Button1_Click uses it: its xx_update calls record which tables a save
    /// touched, the literal "xxkgb" after every branch and _table.xtxxb for bt12.
    /// </summary>
    private WebContext f = new WebContext();
    
    /// <summary>
    /// ASP.NET raises Load before postback click events. By the time Button1_Click or sz_Click
    /// runs, the label is already cleared, the flag is set and the containers carry their new IDs.
    /// A control's ID is not kept in view state, so moving the renaming into the IsPostBack block
    /// would leave postbacks with the markup IDs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
        // Label text is kept in view state, so it is cleared on every request. Otherwise a message
        // from an earlier save would show again on the next postback.
        xx.Text = "";
        // Set unconditionally on every request, first load and postback alike, so the session user
        // control always has this value whatever path the request takes afterward.
        Session1.Flag = "006";
        // Seven containers are renamed on every request, before both the first-load block and any
        // click handler runs. This lets the loading and saving calls always receive the same IDs.
        // With tablename "xxkgb" the prefix is "xxkgbV", so div10 becomes "xxkgbV1" and Div7
        // becomes "xxkgbV7". The xxkgbV33 to xxkgbV38 and xtxxbV12 containers keep their markup
        // IDs.
        string prefix = tablename + "V";
        // HtmlGenericControl is not a naming container, so changing its ID does not change the
        // names under which its inner boxes post back, and their posted values still reach them
        // after the rename.
        div10.ID = prefix + "1";
        // div11 becomes "xxkgbV2" but is paired with group "11", so the digit in the new ID does
        // not give the group.
        div11.ID = prefix + "2";
        // Div2 becomes "xxkgbV3". IDs are compared as whole strings, so this stays distinct from
        // xxkgbV33 and from the button ID bt_xxkgbV3.
        Div2.ID = prefix + "3";
        // div4 becomes "xxkgbV4". It is one of the two renamed containers whose ID digit matches
        // its group, "4".
        div4.ID = prefix + "4";
        // Div5 becomes "xxkgbV5" and is paired with group "5", which is the other match.
        Div5.ID = prefix + "5";
        // Div6 is paired with group "8" both when it is loaded below and when bt6 saves it.
        Div6.ID = prefix + "6";
        // Div7 becomes "xxkgbV7", but it is loaded and saved as group "9".
        Div7.ID = prefix + "7";
        // Values are loaded only on the first request. On postbacks the controls keep what the
        // user typed, so the save handlers read those edits instead of reloaded values.
        if (!IsPostBack) {
            // Set only on first load. The label keeps the host name across postbacks through view
            // state.
            yuming.Text = Request.Url.Host.ToString();
            // The second argument pairs each container with a group, and the same pairs are used
            // when saving in Button1_Click, so any change here must be made there too. The
            // argument is not the digit in the container's ID. Div6 is renamed "xxkgbV6" but
            // passed "8", and div10 is renamed "xxkgbV1" but passed "10". Some values are shared
            // by several containers: "1" by xxkgbV33, xxkgbV35 and xtxxbV12, "2" by Div2 and
            // xxkgbV36, and "8" by Div6 and xxkgbV38.
            webcomm.select_init(Div2, "2");
            // div4 is saved by bt_div4 with the same group, "4".
            webcomm.select_init(div4, "4");
            // Div5 is loaded here and saved by bt5, both times as group "5".
            webcomm.select_init(Div5, "5");
            // Div6 shares group "8" with xxkgbV38 below, yet the two are saved by different
            // buttons: bt6 saves Div6 and bt_xxkgbV3 saves xxkgbV38.
            webcomm.select_init(Div6, "8");
            // This block is skipped on postback, so the path that sz_Click writes into
            // xxkgb_textV010 is not overwritten by a reload before bt_10 saves it.
            webcomm.select_init(div10, "10");
            // div11 is paired with group "11" and is saved by bt_11.
            webcomm.select_init(div11, "11");
            // xxkgbV33 is saved on its own by bt_33, as group "1".
            webcomm.select_init(xxkgbV33, "1");
            // Div7 is loaded here as group "9" and is saved the same way by bt_9.
            webcomm.select_init(Div7, "9");
            // xxkgbV35 through xxkgbV38 are loaded one at a time here but are saved together by
            // the single bt_xxkgbV3 button.
            webcomm.select_init(xxkgbV35, "1");
            // xxkgbV36 shares group "2" with Div2, but the two are saved by different buttons,
            // bt_xxkgbV3 and bt_div2.
            webcomm.select_init(xxkgbV36, "2");
            // xxkgbV37 is the only container paired with group "3".
            webcomm.select_init(xxkgbV37, "3");
            webcomm.select_init(xxkgbV38, "8");
            // xtxxbV12 uses group "1", like xxkgbV33 and xxkgbV35, but its save in the bt12 branch
            // also records _table.xtxxb as changed.
            webcomm.select_init(xtxxbV12, "1");
        }
    }
    
    /// <summary>
    /// Shared click handler for all the save buttons. It picks the group to save by comparing the
    /// sender's ID with each button's ID, so every button wired to it needs its own branch.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e) {
        // The direct cast requires every sender to be a Button. Wiring any other control type to
        // this handler throws InvalidCastException before any branch runs.
        Button button = (Button)sender;
        // Page_Load does not rename the buttons, so their markup IDs are what is compared here.
        // The branches are tested in order and at most one of them runs.
        if (button.ID == bt_div2.ID) {
            // The string returned by update_update goes straight into the label. Page_Load cleared
            // the label earlier in this request, so only this save's message is shown.
            xx.Text = webcomm.update_update(Div2, "2");
        } else if (button.ID == bt_div4.ID) {
            xx.Text = webcomm.update_update(div4, "4");
        } else if (button.ID == bt5.ID) {
            xx.Text = webcomm.update_update(Div5, "5");
        } else if (button.ID == bt6.ID) {
            xx.Text = webcomm.update_update(Div6, "8");
        } else if (button.ID == bt_9.ID) {
            // Div7 is saved as group "9", not as the "7" in its new ID.
            xx.Text = webcomm.update_update(Div7, "9");
        } else if (button.ID == bt_10.ID) {
            xx.Text = webcomm.update_update(div10, "10");
        } else if (button.ID == bt_11.ID) {
            xx.Text = webcomm.update_update(div11, "11");
        } else if (button.ID == bt_33.ID) {
            // bt_33 saves only xxkgbV33, although group "1" is also used by xxkgbV35 and xtxxbV12.
            xx.Text = webcomm.update_update(xxkgbV33, "1");
        } else if (button.ID == bt_xxkgbV3.ID) {
            // This one button saves four groups in turn. Each call overwrites xx.Text, so the
            // label ends up with only the message returned for xxkgbV38.
            xx.Text = webcomm.update_update(xxkgbV35, "1");
            // The four calls run in order with no check between them, so each group is saved
            // whatever the call before it returned.
            xx.Text = webcomm.update_update(xxkgbV36, "2");
            xx.Text = webcomm.update_update(xxkgbV37, "3");
            xx.Text = webcomm.update_update(xxkgbV38, "8");
        } else if (button.ID == bt12.ID) {
            xx.Text = webcomm.update_update(xtxxbV12, "1");
            // This call passes a member of _table rather than a string literal, and it runs before
            // the call below, so a bt12 click records xtxxb first and xxkgb second.
            f.xx_update(_table.xtxxb);
        }
        // This runs after every branch, and also when the sender matches none of the buttons. Any
        // click routed here therefore records "xxkgb" as changed. The bt12 branch records xtxxb in
        // addition to this.
        f.xx_update("xxkgb");
    }
    
    /// <summary>
    /// Upload handler. It does not save anything itself; it only puts the uploaded file's path into
    /// the div10 text box.
    /// </summary>
    protected void sz_Click(object sender, EventArgs e) {
        // This is the same direct cast as in Button1_Click, so a sender that is not a Button
        // throws here.
        Button button = (Button)sender;
        // fileName stays empty when the sender is not bt_sz10, and in that case nothing below
        // changes.
        string fileName = "";
        // Only bt_sz10 triggers an upload, so any other sender wired here does nothing.
        if (button.ID == bt_sz10.ID) {
            // The FileUpload control is put in session under "IMGSCR" before the upload call runs.
            Session["IMGSCR"] = ful;
            // ful is passed by reference, and the physical folder comes from Server.MapPath on the
            // site's images directory.
            fileName = webbs.wjsc(ref ful, Server.MapPath("~/images"));
            // An empty name from wjsc counts as failure. The message is shown, and the early
            // return leaves xxkgb_textV010 as it was.
            if (fileName == "") {
                // The message reads "File upload failed!". The string returned by ShowWindow is
                // placed in the xx label, which Page_Load cleared at the start of this request.
                xx.Text = webbs.ShowWindow("文件上传失败！");
                // Returning here keeps an empty name from turning into the path "images/" with
                // nothing after it.
                return;
            }
            // The stored path is relative to the site and has no leading slash. If the call
            // returns "logo.png", the box holds "images/logo.png". The path is only filled in; it
            // is saved later by bt_10 through the div10 group.
            xxkgb_textV010.Text = "images/" + fileName;
        }
    }
}
