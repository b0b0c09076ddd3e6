/*
 * Shows one page of the `veg` table, 20 rows at a time, with previous and next links that keep the
 * page number in the URL.
 */
using System;
using System.Data;

/// <summary>Paged list of dishes; every dish edit page returns here with its ?page=.</summary>
public partial class admin_Product_productmanage : System.Web.UI.Page
{
    protected int page = 1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Session1.Flag = "003";
        DataTable dt = DataAccess2.select_table("veg");
        // Ceiling division. For example, 45 rows give (45+19)/20 = 3 pages; page=9 is clamped to
        // 3, and page=abc parses to 0 and is clamped to 1.
        int size = 20, pages = Math.Max(1, (dt.Rows.Count + size - 1) / size);
        int.TryParse(Request["page"], out page);
        page = Math.Min(Math.Max(page, 1), pages);
        webbs.pager(dt, rp, page, size);
        pageinfo.Text = page + "/" + pages;
        prev.NavigateUrl = page > 1 ? "productmanage.aspx?page=" + (page - 1) : "";
        next.NavigateUrl = page < pages ? "productmanage.aspx?page=" + (page + 1) : "";
    }
}
