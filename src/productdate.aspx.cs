/*
 * Runs an admin page that lists dates and time slots, switches their open state, deletes slots,
 * adds new slots and saves a start value. The first load binds the grids, then reads dtime1_order
 * from dtime1 record "0" into lb_text. Each event handler writes through DataAccess2 or webcomm
 * and then rebinds with sx and/or sx1. lb_text keeps the current start value, and tj_Click passes
 * it to CompareTimeSlot when it checks a new slot.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// IRequiresSessionState makes session state available to this handler.
/// </summary>
public class admin_Product_productdate : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected GridView aaa_cpVsmt_idB_IDV1V0;
    protected DropDownList dtime1_orderV1;
    protected Button btOk;
    protected HtmlGenericControl dtime1V1;
    protected ASP.admin_inc_session_ascx Session1;
    protected Label xx;
    protected GridView gvtime1;
    protected GridView gvtime2;
    protected Label dtime_swxwV2;
    protected TextBox dtime_nameV0;
    protected Label lb_text;
    protected Label dtime_orderV2;
    protected HtmlGenericControl div1;
    protected Button tj;
    protected HtmlForm form1;

    #region 变量
    public string str;
    public string sql2;
    public int row;

    public string sql = "";
    public string sql1 = "";
    /// <summary>
    /// Shared by tj_Click, which validates slots with CompareTimeSlot, and by btOk_Click, which
    /// passes the new start value to update_dtime.
    /// </summary>
    WebContext f = new WebContext();

    string tablename = "date";
    string tablekey = "date_id";
    string orderby = " order by date_id asc";

    string tablename1 = "dtime";
    string tablekey1 = "dtime_name";
    string orderby1 = " order by dtime_name asc";
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        Session1.Flag = "003";
        // xx is cleared on every request, so a message appears only on the request that set it.
        xx.Text = "";
        if (!IsPostBack)
        {
            sx();
            sx1();

            lb_text.Text = DataAccess2.select_one(_table.dtime1, "dtime1_order", "0");

            // If lb_text holds something that is not a number, TryParse leaves order at 0, so that
            // case also falls into the default branch.
            int order = 0;
            int.TryParse(lb_text.Text, out order);
            if (order==0)
            {
                // With no usable value, record "0" gets 14 and record "1" gets 50, and 14 is
                // shown.
                DataAccess2.update_one(_table.dtime1, "0", "dtime1_order", "14");
                DataAccess2.update_one(_table.dtime1, "1", "dtime1_order", "50");
                lb_text.Text = "14";
            }
            else
            {
                lb_text.Text = order.ToString();
            }

            webbs.ddl_select(dtime1_orderV1, lb_text.Text, lb_text.Text);
        }
    }

    /// <summary>
    /// 显示日期
    /// </summary>
    protected void sx()
    {
        aaa_cpVsmt_idB_IDV1V0.DataSource = DataAccess2.select_table(tablename);
        aaa_cpVsmt_idB_IDV1V0.DataBind();
    }

    /// <summary>
    /// 显示时间段
    /// </summary>
    protected void sx1()
    {
        // gvtime1 shows slots whose dtime_swxw is 0 and gvtime2 shows those with 1, both sorted by
        // dtime_name.
        gvtime1.DataSource = DataAccess2.select_table(tablename1, "*", "dtime_swxw", "0", "", _dtime.dtime_name + " asc");
        gvtime1.DataBind();

      
        gvtime2.DataSource = DataAccess2.select_table(tablename1, "*", "dtime_swxw", "1", "", _dtime.dtime_name + " asc");
        gvtime2.DataBind();
    }

    protected void aaa_linksBVaaa_linksB_IDV1V0_DataBound(object sender, EventArgs e)
    {
        GridView gr = (GridView)sender;
        // Only gvtime1 is checked, so the empty message can appear while gvtime2 still has rows.
        if (gr.ID == gvtime1.ID)
        {
            if (gvtime1.Rows.Count == 0)
            {
                xx.Text = "<br><br><div align=center><font color=red >当前没有时间段信息!</font></div>";
            }
        }
    }

    /// <summary>
    /// 开通关闭
    /// </summary>
    protected void cz_click(object sender, EventArgs e)
    {
        LinkButton bt = (LinkButton)sender;
        // The button ID picks the table, and CommandName carries the record key.
        if (bt.ID=="date")
        {
            // veg_sj shows 开通 when the state is false or null, so clicking that text sets the
            // state to 1 and clicking 关闭 sets it to 0.
            if (bt.Text.IndexOf("开通") != -1)
            {
                DataAccess2.update_one(tablename, bt.CommandName, "date_zt", "1");
            }
            else
            {
                DataAccess2.update_one(tablename, bt.CommandName, "date_zt", "0");
            }
            sx();
        }
        else if (bt.ID == "dtime")
        {
            if (bt.Text.IndexOf("开通") != -1)
            {
                DataAccess2.update_one(tablename1, bt.CommandName, "dtime_zt", "1");
            }
            else
            {
                DataAccess2.update_one(tablename1, bt.CommandName, "dtime_zt", "0");
            }
            sx1();
        }
    }

    /// <summary>
    /// 删除事件
    /// </summary>
    protected void cz_click1(object sender, EventArgs e)
    {
        LinkButton cz = (LinkButton)sender;

        // Deletion always targets the dtime table, and its result text is shown in xx.
        xx.Text = DataAccess2.delete_one(tablename1, cz.CommandName);
        sx();
        sx1();
    }

    /// <summary>
    /// 显示文字
    /// </summary>
    public string veg_sj(object ob)
    {
        // A missing state counts as closed.
        if (ob == null || ob == DBNull.Value)
        {
            return "<font color=\"red\">开通</font>";
        }
        else
        {
            if (Convert.ToBoolean(ob))
            {
                return "<font color=\"blue\">关闭</font>";
            }
            else
            {
                return "<font color=\"red\">开通</font>";
            }

        }
    }

    /// <summary>
    /// 增加时间段
    /// </summary>
    protected void tj_Click(object sender, EventArgs e)
    {
        dtime_swxwV2.Text = f.CompareTimeSlot(lb_text.Text, dtime_nameV0.Text).ToString();
        // A result of "2" from CompareTimeSlot means the format check failed, so the method returns
        // before the duplicate check or any insert.
        if (dtime_swxwV2.Text == "2")
        {
            xx.Text = webbs.ShowWindow("请输入正确的时间段！格式：xx:xx");
            return;
        }
      
        // Rejects a slot whose name exactly matches an existing dtime_name.
        if (DataAccess2.select_bool(tablename1, "dtime_name", dtime_nameV0.Text, ""))
        {
            xx.Text = webbs.ShowWindow("该信息已经存在！");
        }
        else
        {
            // webcomm.insert receives div1 with its ID set to "dtimeV2".
            div1.ID = tablename1 + "V2";
            // The order is the text before the first colon, so "08:30" gives "08".
            dtime_orderV2.Text = dtime_nameV0.Text.Substring(0, dtime_nameV0.Text.IndexOf(":"));
            webcomm.insert(div1);
            sx1();
        }
    }

    /// <summary>
    /// 显示时间段名称
    /// </summary>
    public string dtime_name(object name, object zt)
    {
        // Names with a true state are shown in red; false or missing states show plain text.
        if (zt != null && zt != DBNull.Value)
        {
            if (Convert.ToBoolean(zt))
            {
                return "<font color=\"red\">" + name.ToString()+ "</font>";
            }
            else
            {
                return name.ToString();
            }
        }
        return name.ToString();
    }

    /// <summary>
    /// 开始时间
    /// </summary>
    protected void btOk_Click(object sender, EventArgs e)
    {

        // The result message from update_update goes into xx before the dropdown value becomes the
        // new lb_text and is passed to update_dtime.
        xx.Text = webcomm.update_update(dtime1V1, "0");

        lb_text.Text = dtime1_orderV1.Text;
        f.update_dtime(lb_text.Text);
        sx1();
    }

}
