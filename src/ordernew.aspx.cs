/*
 * Writes getMaxOrder's result for the value read from the request straight into the response body.
 */
using System;
using System.Data.SqlClient;

public partial class admin_order_ordernew : System.Web.UI.Page
{
    WebContext w = new WebContext();
    protected void Page_Load(object sender, EventArgs e)
    {
        string bm= Request[_orderb.orderb_bm];
        // A missing or empty value writes 0 and returns without calling getMaxOrder.
        if (string.IsNullOrEmpty(bm))
        {
            Response.Write("0");
            return;
        }
        Response.Write(w.getMaxOrder(bm));
    }
}
