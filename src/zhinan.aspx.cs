/*
 * On first load, fetches one help row, by the integer pid in the request or, failing that, the
 * first enabled row for bbsb_id 2 in order, and passes it to webcomm.select_init to fill div_help.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class zhinan : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Loads only on the first request, not on postbacks.
        if (!IsPostBack)
        {

            DataTable dt;
            string pid = Request["pid"];
            int id;
            // A missing or non-numeric pid, such as "abc", uses the default row.
            if (string.IsNullOrEmpty(pid) || !int.TryParse(pid, out id))
            {
                dt = DataAccess2.select_table(_table.bbsztb, "top 1 *", BbsztbColumns.bbsb_id, "2", BbsztbColumns.bbsztb_zt + "=1", "bbsztb_order asc," + BbsztbColumns.bbsztb_id + " desc");
            }
            else
            {
                dt = DataAccess2.select_table(_table.bbsztb, BbsztbColumns.bbsztb_id, id.ToString());
            }

            // If no row matches, div_help stays unfilled.
            if (dt.Rows.Count > 0)
            {
                webcomm.select_init(div_help, dt);
            }
        }
    }


}
