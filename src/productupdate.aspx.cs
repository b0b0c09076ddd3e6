/*
 * Adds or edits a veg row keyed by veg_id through the controls inside DIV1: Page_Load picks the
 * mode from the id query value and labels the submit button, which Submit1_ServerClick then reads
 * to choose update or insert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class admin_Product_productupdate : System.Web.UI.Page
{
    private string tablename = "veg";
    private string tablekey = "veg_id";
    private string keyvalue = string.Empty;
    private string page = "productmanage.aspx"; //页面返回刷新问题
    private WebContext f = new WebContext();
    protected void Page_Load(object sender, EventArgs e)
    {
        Session1.Flag = "003";
        DIV1.ID = tablename + "V2";
        xx.Text = "";
        if (Request["id"] != null)
        {
            keyvalue = Request["id"];
        }
        // Builds the return URL, e.g. page=2 gives productmanage.aspx?page=2; apostrophes are
        // escaped as %27 by hand.
        if (Request["page"] != null)
        {
            page = page + "?page=" + HttpUtility.UrlEncode(Request["page"]).Replace("'", "%27");
        }
        if (!this.IsPostBack)
        {
            webbs.dropdown(veglei_idV1, "veglei", "", "");
            webbs.dropdown(sellclass_idV1, "sellclass", "", "", "全部分类");
            if (keyvalue != string.Empty)
            {
                Submit1.Value = "修改";
                webcomm.select_init(DIV1, keyvalue);//读取信息
                veg_idV0.ReadOnly = true;//编号不能修改
            }
            else
            {
                Submit1.Value = "增加";
            }
        }
    }
    protected void Submit1_ServerClick(object sender, EventArgs e)
    {
        // A blank picture path falls back to uppic/1.jpg before either update or insert.
        if (string.IsNullOrEmpty(veg_picurlV0.Text))
        {
            veg_picurlV0.Text = "uppic/1.jpg";
        }
        if (Submit1.Value.IndexOf("修改") != -1)
        {//根据提交按钮的Value属性来选择更新还是插入
            veg_idV0.ID = "ID";
            xx.Text = webcomm.update_update(DIV1, keyvalue) + webbs.js_tourl(page);
        }
        else
        {
            // Only inserts check for an existing veg_id; on a match a popup is written and nothing
            // is saved.
            if (DataAccess2.select_bool(tablename, tablekey, veg_idV0.Text, ""))
            {
                Response.Write(webbs.ShowWindow("该产品编号已经存在！"));
                return;
            }
            xx.Text = webcomm.insert(DIV1);
        }
    }
    protected void sz_Click(object sender, EventArgs e)
    {
        Session["IMGSCR"] = fupic;
        // The stored path is uppic/ plus the value wjsc returns for the file saved under ~/uppic.
        veg_picurlV0.Text = "uppic/" + webbs.wjsc(ref fupic, Server.MapPath("~/uppic"));
    }
}
