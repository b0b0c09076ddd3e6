/*
 * Admin page for daily menu assignments per store. The first request fills the store and date
 * lists and binds two repeaters: rp_date shows the vegsell rows for the day picked in date, and
 * rp_vegsell1 shows the vegsell1 menu for the day picked in vegsell_idV1. Each button calls a
 * WebContext operation and then rebinds the lists or repeaters it affects. The store_id field
 * carries state from one row to the next while a repeater binds, through tr_set.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class admin_Product_vegset : System.Web.UI.Page
{
    WebContext f = new WebContext();
    public int row;
    /// <summary>
    /// Last store id seen by tr_set. It starts at "0", so the first bound row gets a header unless
    /// its store id is "0".
    /// </summary>
    string store_id = "0";
    protected void Page_Load(object sender, EventArgs e)
    {
        Session1.Flag = "003";
        // Clears the last alert so it does not show again after the next postback.
        xx.Text = "";
        if (!this.IsPostBack)
        {
            DataTable dt2 = DataAccess2.select_table(_table.store);
            webbs.ddl_bing(dt2, ddl_storeid1);
            webbs.ddl_bing(dt2, ddl_storeid2);
            webbs.ddl_bing(dt2, ddl_storeid3);
            date_init(date);
            date_init(date0);
            // The column is named twice so ddl_bing gets two columns, one for the value and one
            // for the text, both holding the date. The list is sorted newest first, so the latest
            // menu is selected by default.
            webbs.ddl_bing(DataAccess2.select_table("vegsell1", "distinct vegsell_date,vegsell_date", "", "", "", " vegsell_date desc"), vegsell_idV1);
            bindata_date();
            bingdata_vegsell1();
        }
    }
    public void date_init(DropDownList ddl)
    {
        DateTime d = DateTime.Now.Date;
        // Offers today plus the next six days, written as short dates in the server culture.
        // bindata_date matches this text against vegsell_date.
        for (int i = 0; i < 7; i++)
        {
            ddl.Items.Add(d.AddDays(i).ToShortDateString());
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        f.vegsell1_insert();
        // Reloads the date list so a date just created by vegsell1_insert can be picked.
        webbs.ddl_bing(DataAccess2.select_table("vegsell1", "distinct vegsell_date,vegsell_date", "", "", "", " vegsell_date desc"), vegsell_idV1);
    }
    protected void date_SelectedIndexChanged(object sender, EventArgs e)
    {
        bindata_date();
    }
    protected void vegsell_idV1_SelectedIndexChanged(object sender, EventArgs e)
    {
        bingdata_vegsell1();
    }
    public void bindata_date()
    {
        // Single quotes in the chosen date are doubled before it is placed inside the quoted SQL
        // literal. Rows are ordered by store_id, which lets tr_set start a new group at each
        // change of store.
        rp_date.DataSource = DataAccess2.select_table2("vegsell", "veg", "veg_id", "a.*,b.veg_name", "a.vegsell_date='" + date.Text.Replace("'", "''") + "'", " store_id asc ");
        rp_date.DataBind();
        lb_date.Text = "日期(" + date.Text + ")使用菜单详细情况";
    }
    public void bingdata_vegsell1()
    {
        rp_vegsell1.DataSource = DataAccess2.select_table2("vegsell1", "veg", "veg_id", "a.*,b.veg_name", "a.vegsell_date='" + vegsell_idV1.Text.Replace("'", "''") + "'", " store_id asc ");
        rp_vegsell1.DataBind();
        lb_vegsell1.Text = "智能菜单(" + vegsell_idV1.Text + ")详细情况";
    }
    protected void shousuo_Click(object sender, EventArgs e)
    {
        // With no menu date to copy from, nothing is inserted and the day's view is only
        // refreshed.
        if (!string.IsNullOrEmpty(vegsell_idV1.Text))
        {
            f.vegsell_insert(date.Text, vegsell_idV1.SelectedItem.Text);
        }
        bindata_date();
    }
    public string tr_set(object obj)
    {
        // Emits a red store-name row only when the id differs from the previous row's, so each
        // store appears once per run of rows sorted by store.
        if (store_id != obj.ToString())
        {
            store_id = obj.ToString();
            return "<tr><td style=\"color:Red;padding-left:5px;\" colspan='4'>" + DataAccess2.select_one("store", "store_name", obj.ToString()) + "</td></tr>";
        }
        else return "";
        
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(vegsell_idV1.Text))
        {
            DataAccess2.delete("vegsell1", "vegsell_date", vegsell_idV1.SelectedItem.Text);
            // Only the date list is rebound here, not rp_vegsell1.
            webbs.ddl_bing(DataAccess2.select_table("vegsell1", "distinct vegsell_date,vegsell_date", "", "", "", " vegsell_date desc"), vegsell_idV1);
        }
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        // Picking the same store as source and target shows an alert that goes back one page, and
        // nothing is copied.
        if (ddl_storeid2.Text == ddl_storeid1.Text)
        {
            xx.Text = webbs.ShowWindow ("您选择两个分店是一样的！");
            return;
        }
        f.vegsell_store(ddl_storeid1.Text, ddl_storeid2.Text);
        bindata_date(); bingdata_vegsell1();
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        f.vegsell_dele(ddl_storeid3.Text, date0.Text);
        xx.Text = webbs.ShowWindow ("删除成功！");
        bindata_date(); bingdata_vegsell1();
    }
}
