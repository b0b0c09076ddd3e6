/*
 * On the first request, refreshes the daily data when the stored date is not today, then binds
 * active stores to rp1. If exactly one store is found, it redirects to that store. Otherwise it
 * binds up to eight listed dishes, ordered by hits and then by order value, to rp_veg.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

public class index : Page, System.Web.SessionState.IRequiresSessionState
{
    protected Repeater rp1;
    protected Repeater rp_veg;
    public int col;
    private WebContext webHelper = new WebContext();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            DataTable stores;
            DateTime now = DateTime.Now;
            if (now.Date != Convert.ToDateTime(DataAccess2.select_one("date", "date_name", "1")).Date)
            {
                webHelper.dateupdate();
            }
            stores = DataAccess2.select_table("store", "*", "store_zt", "1", "", "");
            rp1.DataSource = stores;
            rp1.DataBind();
            if (stores.Rows.Count == 1)
            {
                // Redirect ends the response here, so the dish query below is skipped when there
                // is only one store.
                Response.Redirect("dingcan.aspx?id=" + stores.Rows[0][_store.store_id].ToString());
            }
            rp_veg.DataSource = DataAccess2.select_table("veg", "top 8 veg_name,veg_picurl,veg_id,veg_price", "veg_sj", "1", "", "veg_hit desc,veg_order asc");
            rp_veg.DataBind();
        }
    }
}
