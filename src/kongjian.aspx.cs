/*
 * Writes a bare fragment of HTML option elements, one per enabled dtime row matching value1 whose
 * time on value2's date is still far enough ahead of now.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Text;

public partial class kongjian : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        StringBuilder strHtml = new StringBuilder();
        DataTable dt;
        DateTime now = DateTime.Now;
        if (Request["typeid"] == "1") {
            dt = DataAccess2.select_table(_table.dtime, "*", _dtime.dtime_swxw, Request["value1"], "dtime_zt=1", " dtime_name asc");
            for (int i = 0; i < dt.Rows.Count; i++) {
                // Joins the text of value2 before its first space with the row's dtime_name,
                // parses that, and keeps the slot only if it is later than now plus the
                // Application setting's minutes plus 0.3.
                if (DateTime.Parse((Request["value2"].Substring(0, Request["value2"].IndexOf(" ")).Trim() + " " + dt.Rows[i][_dtime.dtime_name].ToString())) > now.AddMinutes(webbs.ToInt(Application[_table.xxkgb + "5" + SystemSwitchColumns.xxkgb_sz]) + 0.3)) {
                    strHtml.AppendFormat("<option value='{0}'>{1}</option>", dt.Rows[i][_dtime.dtime_name], dt.Rows[i][_dtime.dtime_name]);
                }
            }
        }
        // Runs when typeid is not 1 or no slot qualified, so the response always contains at least
        // one option.
        if (string.IsNullOrEmpty(strHtml.ToString())) {
            strHtml.Append("<option value=''>已过</option>");
        }
        Response.Write(strHtml);
    }
}
