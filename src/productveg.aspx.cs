/*
 * Edits one record of the "veg" table, keyed by the request's id: the first load fills DIV1
 * through webcomm.select_init, and the submit button saves DIV1 through webcomm.update_update,
 * then redirects to the list page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class admin_Product_productveg : System.Web.UI.Page
{
    string tablename = "veg";
    string tablekey = "id";
    string keyvalue = "";

    string page = "productmanage.aspx";

    protected void Page_Load(object sender, EventArgs e)
    {
        Session1.Flag = "003";
        this.DIV1.ID = tablename + "V1";
        xx.Text = "";

        keyvalue = Request[tablekey];

        if (Request["page"] != null)
        {
            // For a request with page=3, the redirect target becomes productmanage.aspx?page=3.
            page = page + "?page=" + Request["page"];
        }

        if (!IsPostBack)
        {
            webcomm.select_init(DIV1, keyvalue);
        }
    }
    protected void Submit1_ServerClick(object sender, EventArgs e)
    {
        xx.Text = webcomm.update_update(DIV1, keyvalue) + webbs.js_back_2();

        Response.Redirect(page);
    }
}
