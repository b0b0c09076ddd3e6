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
                dt = comm.select_table(_table.bbsztb, "top 1 *", _bbsztb.bbsb_id, "3", _bbsztb.bbsztb_zt + "=1", "bbsztb_order asc,"+_bbsztb.bbsztb_id+" desc");
            }
            else
            {
                dt = comm.select_table(_table.bbsztb, _bbsztb.bbsztb_id, id);
            }
            if (dt.Rows.Count > 0)
            {
                webcomm.select_init(div_help, dt);
            }
        }
    }
}
