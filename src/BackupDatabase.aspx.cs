/*
 * An admin page that builds its own control tree in code, lists the rows of the "databack" table
 * in a paged grid, and lets the user create, download or delete backups. On a first load it
 * defaults the target folder to App_Data and binds the grid through sx. The backup button passes
 * the folder in TextBox1 to backup_sql and shows the returned text in xx. Each grid row carries
 * its file path and record id on its link buttons, so cz_click can act on that row after a
 * postback. Every action that changes the data or the page index calls sx again so the grid
 * matches the table.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;


/// <summary>
/// Marks the page as needing session state, which the loaded session control relies on.
/// </summary>
public class admin_BackupDatabase : System.Web.UI.Page, IRequiresSessionState
{
    protected HtmlHead Head1;
    protected TextBox TextBox1;
    protected Button Button1;
    protected GridView aaa_cpVsmt_idB_IDV1V0;
    protected HtmlGenericControl div1;
    protected Label xx;
    protected inc_session Session2;
    protected HtmlForm form2;

    /// <summary>
    /// One WebContext per request, used only for backup_sql.
    /// </summary>
    WebContext f = new WebContext();
    /// <summary>
    /// Row counter for the number column; it starts at 0 for each new page instance, so the rows on
    /// any grid page are numbered from 1, not from their position in the whole table.
    /// </summary>
    public int rowcount;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, so the session control always gets this flag
        // before any handler runs.
        Session2.Flag = "006";
        if (!IsPostBack)
        {
             xx.Text = "";
             // Builds the App_Data path with a trailing separator. On postbacks the value is not
             // reset, so a folder the user typed survives into Button1_Click.
             TextBox1.Text = Server.MapPath("~/App_Data") + System.IO.Path.DirectorySeparatorChar;
             sx();
        }
    }

    /// <summary>
    /// Reloads the whole table and rebinds it. The GridView itself picks the 15 rows of the current
    /// PageIndex, so callers must set PageIndex before they call this.
    /// </summary>
    public void sx() //绑定GRIDVIEW
    {
        aaa_cpVsmt_idB_IDV1V0.DataSource = DataAccess2.select_table("databack");
        aaa_cpVsmt_idB_IDV1V0.DataBind();
        // Rows counts only the rows on the current page, which is zero only when the table is
        // empty.
        if (aaa_cpVsmt_idB_IDV1V0.Rows.Count == 0)
        {
            xx.Text = webbs.messgae("当前没有数据库备份信息！");
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        System.IO.Directory.CreateDirectory(TextBox1.Text); // ~/App_Data is not in a fresh checkout
        // backup_sql's returned string goes straight into the status label, and the rebind then
        // shows any new row it added.
        xx.Text = f.backup_sql(TextBox1.Text);
        sx();
    }
    //操作
    //文件下载
    protected void cz_click(object sender, EventArgs e)
    {
        // The same handler serves both link buttons and tells them apart by their fixed IDs.
        // CommandArgument holds the file path and CommandName the record id, both set in
        // BindBackupLink and restored from view state on postback.
        LinkButton lb = (LinkButton)sender;
        if (lb.ID == "lb_sc")
        {
            webbs.file_delete(lb.CommandArgument);
            DataAccess2.delete_one("databack", lb.CommandName);
            sx();
        }
        else if (lb.ID == "lb_xz")
        {
            webbs.bqdateback_filedown(lb.CommandArgument);
        }
    }

    #region gridview绑定
    //绑定
    protected void aaa_cpVsmt_idB_IDV1V0_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Sets the new page before sx binds, because binding reads PageIndex.
        aaa_cpVsmt_idB_IDV1V0.PageIndex = e.NewPageIndex;
        sx();
    }
    #endregion

    #region 页面布局
    /// <summary>
    /// Building the controls here, before view state loads and postback events fire, lets the
    /// dynamic TextBox, GridView and buttons restore their state and get their Click events like
    /// markup controls.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildPage();
        // Switches on request validation, so reading form, query string or cookie values that look
        // like markup throws instead of returning them.
        Request.ValidateInput();
    }

    private void BuildPage()
    {
        Head1 = new HtmlHead("head");
        Head1.ID = "Head1";
        HtmlTitle title = new HtmlTitle();
        title.Text = "产品属性设置";
        Head1.Controls.Add(title);
        HtmlLink css = new HtmlLink();
        css.Href = "images/admin.css";
        css.Attributes["rel"] = "stylesheet";
        css.Attributes["type"] = "text/css";
        Head1.Controls.Add(css);

        // The static markup is written as literal controls, so the document is made from the order
        // in which controls are added below.
        Controls.Add(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
        Controls.Add(Head1);
        Controls.Add(new LiteralControl("\r\n<body>\r\n    "));

        form2 = new HtmlForm();
        form2.ID = "form2";
        Controls.Add(form2);

        TextBox1 = new TextBox();
        TextBox1.ID = "TextBox1";
        TextBox1.Width = Unit.Pixel(253);
        form2.Controls.Add(TextBox1);
        form2.Controls.Add(new LiteralControl("\r\n        "));

        Button1 = new Button();
        Button1.ID = "Button1";
        Button1.Text = "备份数据库";
        Button1.Width = Unit.Pixel(89);
        Button1.Click += new EventHandler(Button1_Click);
        form2.Controls.Add(Button1);

        aaa_cpVsmt_idB_IDV1V0 = BuildGrid();
        form2.Controls.Add(aaa_cpVsmt_idB_IDV1V0);

        div1 = new HtmlGenericControl("div");
        div1.ID = "div1";
        div1.Controls.Add(new LiteralControl("\r\n                "));
        form2.Controls.Add(div1);
        form2.Controls.Add(new LiteralControl("\r\n        "));

        xx = new Label();
        xx.ID = "xx";
        form2.Controls.Add(xx);
        form2.Controls.Add(new LiteralControl("\r\n                    "));

        // The session control is loaded from its .ascx file and cast to inc_session. Page_Load
        // sets its Flag.
        Session2 = (inc_session)LoadControl("~/admin/inc/session.ascx");
        Session2.ID = "Session2";
        form2.Controls.Add(Session2);

        Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n\r\n"));
    }

    private GridView BuildGrid()
    {
        GridView grid = new GridView();
        grid.ID = "aaa_cpVsmt_idB_IDV1V0";
        grid.AutoGenerateColumns = false;
        grid.BackColor = System.Drawing.Color.White;
        grid.BorderColor = System.Drawing.Color.White;
        grid.BorderStyle = BorderStyle.Ridge;
        grid.BorderWidth = Unit.Pixel(2);
        grid.CellPadding = 3;
        grid.Font.Size = new FontUnit(Unit.Pixel(12));
        grid.Height = Unit.Pixel(62);
        grid.Width = Unit.Percentage(100);
        grid.AllowPaging = true;
        // With paging on, only 15 rows show per page and the pager handler below is needed to move
        // between pages.
        grid.PageSize = 15;
        grid.CellSpacing = 1;
        grid.GridLines = GridLines.None;

        grid.PagerSettings.FirstPageText = "第一页";
        grid.PagerSettings.LastPageText = "最后一页";
        grid.PagerSettings.NextPageText = "下一页";
        grid.PagerSettings.PreviousPageText = "上一页";

        grid.FooterStyle.BackColor = System.Drawing.Color.FromArgb(198, 195, 198);
        grid.FooterStyle.ForeColor = System.Drawing.Color.Black;

        TemplateField numberField = new TemplateField();
        // DelegateTemplate turns the build method into an ITemplate, so the grid calls
        // BuildRowNumber once for each data row it creates.
        numberField.ItemTemplate = new DelegateTemplate(BuildRowNumber);
        numberField.HeaderText = "序号";
        grid.Columns.Add(numberField);

        BoundField pathField = new BoundField();
        pathField.DataField = "databack_path";
        pathField.HeaderText = "数据库路径";
        grid.Columns.Add(pathField);

        BoundField dateField = new BoundField();
        dateField.DataField = "databack_date";
        dateField.HeaderText = "备份时间";
        grid.Columns.Add(dateField);

        TemplateField actionField = new TemplateField();
        actionField.ItemTemplate = new DelegateTemplate(BuildActions);
        actionField.HeaderText = "操作";
        // The action column shows no header text.
        actionField.ShowHeader = false;
        grid.Columns.Add(actionField);

        grid.RowStyle.ForeColor = System.Drawing.Color.Black;
        grid.RowStyle.BackColor = System.Drawing.Color.FromArgb(222, 223, 222);

        grid.PagerStyle.BackColor = System.Drawing.Color.FromArgb(198, 195, 198);
        grid.PagerStyle.ForeColor = System.Drawing.Color.Black;
        grid.PagerStyle.HorizontalAlign = HorizontalAlign.Right;

        grid.SelectedRowStyle.BackColor = System.Drawing.Color.FromArgb(148, 113, 222);
        grid.SelectedRowStyle.Font.Bold = true;
        grid.SelectedRowStyle.ForeColor = System.Drawing.Color.White;

        grid.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(0, 51, 153);
        grid.HeaderStyle.BorderStyle = BorderStyle.None;
        grid.HeaderStyle.Font.Bold = true;
        grid.HeaderStyle.ForeColor = System.Drawing.Color.White;

        grid.PageIndexChanging += new GridViewPageEventHandler(aaa_cpVsmt_idB_IDV1V0_PageIndexChanging);
        return grid;
    }

    //序号
    private void BuildRowNumber(Control container)
    {
        PlaceHolder holder = new PlaceHolder();
        holder.SetRenderMethodDelegate(delegate(HtmlTextWriter writer, Control parameterContainer)
        {
            writer.Write("\r\n                                    ");
            // The counter goes up when each row renders, not when it binds, so the numbers follow
            // render order within a single request.
            rowcount++;
            Response.Write(rowcount);
        });
        container.Controls.Add(holder);
    }

    //下载 | 删除
    private void BuildActions(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n                                    "));

        LinkButton download = new LinkButton();
        download.ID = "lb_xz";
        // No validation runs before these postbacks, so a click is never blocked by other
        // validators on the page.
        download.CausesValidation = false;
        download.Text = "下载";
        download.DataBinding += new EventHandler(BindBackupLink);
        download.Click += new EventHandler(cz_click);
        container.Controls.Add(download);

        container.Controls.Add(new LiteralControl("|\r\n                                         "));

        LinkButton delete = new LinkButton();
        delete.ID = "lb_sc";
        delete.CausesValidation = false;
        // If the user cancels the confirm box, the script returns false and no postback happens,
        // so cz_click never runs.
        delete.OnClientClick = "javascript:return(confirm('您确定要删除所选项吗?'))";
        delete.Text = "删除";
        delete.DataBinding += new EventHandler(BindBackupLink);
        delete.Click += new EventHandler(cz_click);
        container.Controls.Add(delete);

        container.Controls.Add(new LiteralControl("\r\n                                "));
    }

    /// <summary>
    /// Runs while each row binds. It reads the row's data item through the GridViewRow that
    /// contains the button, for example a row with databack_id 7 gives CommandName "7".
    /// </summary>
    private void BindBackupLink(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        // BindingContainer is the GridViewRow, which implements IDataItemContainer. DataItem is
        // only available while binding, which is why the values are copied onto the button.
        object item = ((IDataItemContainer)lb.BindingContainer).DataItem;
        lb.CommandArgument = Convert.ToString(DataBinder.Eval(item, "databack_path"));
        lb.CommandName = Convert.ToString(DataBinder.Eval(item, "databack_id"));
    }

    /// <summary>
    /// Adapts a plain Action&lt;Control&gt; to ITemplate so templates can be built in code without
    /// markup.
    /// </summary>
    private class DelegateTemplate : ITemplate
    {
        private readonly Action<Control> build;

        public DelegateTemplate(Action<Control> build)
        {
            this.build = build;
        }

        /// <summary>
        /// Called once per row container. The build method adds that row's controls to the
        /// container.
        /// </summary>
        public void InstantiateIn(Control container)
        {
            build(container);
        }
    }
    #endregion
}
