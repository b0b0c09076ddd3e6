/*
 * Shows one record of table xtxxb and lets the user edit its HTML text. On the first request it
 * binds the record to the controls in div1 and copies its text into the editor. On click it copies
 * the editor text back and saves the record under the id kept in hfvalue.
 */
using System;
using System.Data.SqlClient;
public partial class admin_News_AddArticle : System.Web.UI.Page
{
    private WebContext f = new WebContext();
    string tablename = "xtxxb";
    string tablekey = "xtxxb_id";
    protected void Page_Load(object sender, EventArgs e)
    {
        div1.ID = tablename + "V1";//控件容器的ID命名规则是表名+V1。
        Session1.Flag = "007";
        if (!IsPostBack)
        {
            // Only a non-empty id replaces hfvalue; otherwise hfvalue keeps its current value.
            if (Request["id"] != "" && Request["id"] != null)
            {
                hfvalue.Value = Request["id"];
            }
            webcomm.select_init(div1, hfvalue.Value);//将数据和控件绑定。
            Label1.Text = xtxxb_nameV2.Text;//显示文章标题。

            FreeTextBox1.Value = xtxxb_textVD.Value;//给HTML编辑器传值。

        }

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The editor value is copied back before update_update is given div1.
        xtxxb_textVD.Value = FreeTextBox1.Value;//取HTML编辑器传来的值。
        webcomm.update_update(div1, hfvalue.Value);
        f.xx_update("xtxxb");
        xx.Text = webbs.ShowWindow("修改成功!");
    }
}
