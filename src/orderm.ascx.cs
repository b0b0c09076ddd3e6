/*
 * Loads the ordermb rows for the order ID and date name set through the properties into rporderm
 * on first load, keeping the row count in hfcount; the setters must run before Page_Load.
 */
using System;

public partial class admin_order_orderm : System.Web.UI.UserControl
{
    public int row;
    public int rowcount;
    private string orderb_id;
    private string date_name;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            hfcount.Value = "0";
            
            // Quotes in date_name are doubled; null becomes an empty string.
            rporderm.DataSource=DataAccess2.select_table("ordermb", "orderb_id", orderb_id, "and date_name='" + (date_name ?? "").Replace("'", "''") + "'");
            rporderm.DataBind();
            hfcount.Value = rporderm.Items.Count.ToString();
        }
        // On postbacks, hfcount's count is read back without rebinding.
        rowcount = int.Parse(hfcount.Value);
    }

    public string orderid
    {
        set
        {
            orderb_id = value;
                
        }
    }

    public string datename
    {
        set
        {
            date_name = value;
        }
    }
}
