/*
 * Lets a user choose a store address, either one listed in the repeater or a new one built from a
 * floor and text, then stores "storeName|address" in a cookie and sends it to the parent page. The
 * store name and id come from the query string.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class AddressSelectionPage : System.Web.UI.Page
{
    WebContext f = new WebContext();
    protected void Page_Load(object sender, EventArgs e)
    {
        MessageLabel.Text = "";
        // Binding only on first load keeps values across postbacks.
        if (!IsPostBack)
        {
            webbs.url_sql_replace();

            StoreNameField.Value = Request["storedsname"];
            StoreRepeater.DataSource = f.bqstoregs_select(Request["storedsid"]);
            StoreRepeater.DataBind();



        }
    }
    protected void lb_click(object sender, EventArgs e)
    {

        MessageLabel.Text = webbs.js_back(-2);

    }
    protected void dz_click(object sender, EventArgs e)
    {
        storegs_orderV2.Text = storegs_text0.Text;
        string louceng = "";
        string cooklevalue = "";
        LinkButton lbtn = (LinkButton)sender;

        // Any argument except "VVVV" is an existing address; "VVVV" means a new one.
        if (lbtn.CommandArgument != "VVVV")
        {
            cooklevalue = StoreNameField.Value + "|" + lbtn.CommandArgument;

        }
        else
        {
            // Pads a one-character floor, so "3" becomes "03".
            if (storegs_text0.Text.Trim().Length == 1)
            {
                louceng = "0" + storegs_text0.Text;
            }
            else
            {
                louceng = storegs_text0.Text;
            }
            //,查询数据库.存储数据.
            storegs_textV0.Text = louceng + "楼" + storegs_textV0.Text.Replace(" ", "");
            
                storeds_idV2.Text = Request["storedsid"] ;
                cooklevalue = StoreNameField.Value + "|" + storegs_textV0.Text;


                div_dz.ID = "storegsV1";
                webcomm.update(div_dz, "SQL_INSERT");
         
        }

        f.cookle_init("userxxb_dz", cooklevalue, 450000);
        // Encodes the value before embedding it in script for the parent page.
        MessageLabel.Text = webbs.js_parent_Value("ctl00_dz", HttpUtility.JavaScriptStringEncode(cooklevalue)) + webbs.js_parent_hide("pop_div");

    }

}
