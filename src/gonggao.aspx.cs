/*
 * Fills div_help on first load from one bbsztb query: by the pid request value if given, otherwise
 * a top-1 query with bbsb_id 3, bbsztb_zt=1, ordered by bbsztb_order then newest id.
 */
using System;
using System.Data;

public partial class gonggao : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            DataTable dt;
            string id = Request["pid"];
            if (string.IsNullOrEmpty(id))
            {
                dt = DataAccess2.select_table(_table.bbsztb, "top 1 *", BbsztbColumns.bbsb_id, "3", BbsztbColumns.bbsztb_zt + "=1", "bbsztb_order asc,"+BbsztbColumns.bbsztb_id+" desc");
            }
            else
            {
                dt = DataAccess2.select_table(_table.bbsztb, BbsztbColumns.bbsztb_id, id);
            }
            // With no matching row, div_help is left unchanged.
            if (dt.Rows.Count > 0)
            {
                webcomm.select_init(div_help, dt);
            }
        }
    }
}
