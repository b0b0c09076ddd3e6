/*
 * On first load, reads store, date, dtime1 and veglei from the request, queries the matching
 * dishes and passes them to the pager with rp_dpveg. The repeater markup calls jsy for each row to
 * decide whether a dish is sold out or low in stock, using the fields saved here.
 */
using System;
using System.Data;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

public class hdVeg : Page, IRequiresSessionState
{
    protected Repeater rp_dpveg;

    private string store;
    private string date;
    private string dtime1;
    private string veglei;

    private WebContext dataAccess = new WebContext();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            store = Request["store"];
            date = Request["date"];
            dtime1 = Request["dtime1"];
            veglei = Request["veglei"];
            int pageindex;
            int pagesize;
            if (!int.TryParse(Request["pageindex"], out pageindex))
            {
                pageindex = 1;
            }
            if (!int.TryParse(Request["pagesize"], out pagesize))
            {
                pagesize = 20;
            }
            string countWhere = "";
            // A dtime1 of "0" filters on dsw_count; any other value, including a missing one,
            // filters on dxw_count.
            if (dtime1 == "0")
            {
                countWhere = " and dsw_count is not null ";
            }
            else
            {
                countWhere = " and dxw_count is not null ";
            }
            int vegleiId;
            // A missing or unparsable veglei leaves vegleiId at 0, which gives " and veglei_id=
            // 0".
            int.TryParse(veglei, out vegleiId);
            string leiWhere = " and veglei_id= " + vegleiId;
            DataTable dt = dataAccess.bveg_dingcan1(store, date, countWhere, leiWhere);
            bindData(dt, pageindex, pagesize);
            // Written during Load, this row count followed by VVV reaches the response ahead of
            // the rendered markup.
            Response.Write(dt.Rows.Count + "VVV");
        }
    }

    private void bindData(DataTable dt, int pageindex, int pagesize)
    {
        webbs.pager(dt, rp_dpveg, pageindex, pagesize);
    }

    public string jsy(object id)
    {
        return "";
    }

    public string jsy(object id, int i)
    {
        // Convert.ToInt32 turns a missing application value into 0, so in that case only sold-out
        // dishes get the marker.
        int warnThreshold = Convert.ToInt32(Application["xxkgb1xxkgb_sz"]);
        int leftCount = dataAccess.bhvegsell_leftcount(store, id.ToString(), date, dtime1);
        // Negative counts clamp to 0. For example, -2 becomes 0, which disables ordering in mode 1
        // and shows (0) in mode 2.
        if (leftCount < 0)
        {
            leftCount = 0;
        }
        if (i == 1)
        {
            if (leftCount == 0)
            {
                return "disabled='disabled'";
            }
            return "";
        }
        if (i == 2)
        {
            // With a threshold of 5 and 3 left, the red span shows (3), and its title gives the
            // remaining count.
            if (leftCount <= warnThreshold)
            {
                return "<span title='该菜品在系统中仅剩余：" + leftCount + "份' style='color:red'>(" + leftCount + ")</span>";
            }
            return "";
        }
        return "";
    }
}
