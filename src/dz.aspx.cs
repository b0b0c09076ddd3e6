/*
 * On the first request only, copies the non-empty "name", "dh" and "id" request values into
 * dataHelper through cookle_init, then binds StoreRepeater to the rows bqstoredssx_select returns
 * for "id". Postbacks run none of this.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class DeliveryAddressPage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Repeater StoreRepeater;
    protected HtmlGenericControl ItemsContainer;
    protected HtmlForm form1;

    /// <summary>
    /// Each page instance gets its own WebContext, and every helper call in Page_Load goes through
    /// it.
    /// </summary>
    WebContext dataHelper = new WebContext();
    protected void Page_Load(object sender, EventArgs e)
    {
        // The values are stored and the repeater is bound only on the first request, because
        // postbacks skip this whole block.
        if (!IsPostBack)
        {
            // Missing or empty values are skipped, so this page never passes a blank value to
            // cookle_init.
            if (!string.IsNullOrEmpty(Request["name"]))
            {
                dataHelper.cookle_init("userxxb_name", Request["name"], 450000);
            }
            if (!string.IsNullOrEmpty(Request["dh"]))
            {
                dataHelper.cookle_init("userxxb_dh", Request["dh"], 450000);
            }
            if (!string.IsNullOrEmpty(Request["id"]))
            {
                dataHelper.cookle_init("userxxb_store", Request["id"], 450000);
            }
            webbs.url_sql_replace();
            // Request["id"] is passed here even when it is null or empty, unlike the guarded
            // cookle_init calls.
            StoreRepeater.DataSource=dataHelper.bqstoredssx_select( Request["id"]);
            StoreRepeater.DataBind();

            if (!string.IsNullOrEmpty(Request["id"]))
            {
                dataHelper.cookle_init("userxxb_store", Request["id"], 450000);
            }
        }

        }
        /// <summary>
        /// The handler has an empty body, so the event does nothing.
        /// </summary>
        protected void gs_click(object sender, EventArgs e)
    {
    }
}
