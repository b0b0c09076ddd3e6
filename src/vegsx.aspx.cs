/*
 * On first load, calls webbs.url_sql_replace, then renames div1 and passes it to
 * webcomm.select_init with the request's id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class vegsx : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
       
        if (!IsPostBack)
        {
            webbs.url_sql_replace();

            // Without an id, div1 keeps its original ID and select_init is not called.
            if (!string.IsNullOrEmpty(Request["id"]))
            {
                div1.ID = "vegV1";
                webcomm.select_init(div1, Request["id"]);
            }


        }
    }
}
