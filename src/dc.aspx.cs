/*
 * Confirms a dish order inside a frame. The first GET has to match Session["uid"] with the
 * request's uid. It then fills the labels from the query string and user record and builds the
 * order table from "veg". After validating, it submits the order and clears the uid, so a repeat
 * request ends with an empty response. Submit1 confirms the order with a payment type, and Submit2
 * cancels it. Both work from the label values stored by the first load.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient; 


public partial class DishOrderPage : System.Web.UI.Page
{
    WebContext f = new WebContext();
    DataTable dt = new DataTable();
    protected void Page_Load(object sender, EventArgs e)
    {
        EmptyLabel.Text = "";
        if (!IsPostBack)
        {
            // Works as a one-time token: session_ordernull clears the uid at the end of a
            // successful pass. A reload, or a uid that doesn't match, ends the response before
            // anything is built.
            if (Session["uid"] == null || Session["uid"].ToString() != Request["uid"])
            {
                Response.End();
                return;
            }
                webbs.rbl_inti(opaytypeV16, _table.opaytype, "", "");
                if (opaytypeV16.Items.Count > 0)
                {
                    opaytypeV16.Items[0].Selected = true;
                }
                string storeid;
                storeid = Request["storeid"];
                // This return skips session_ordernull, so the uid stays valid for a retry after
                // choosing a store.
                if (string.IsNullOrEmpty(storeid))
                {
                    Response.Write(webbs.ShowWindow_noback("请先在首页选择分店") + "<script>window.parent.document.getElementById(\"question\").click();</script>");
                    return;
                }
                orderb_idV2.Text = f.storeid_random(storeid, Request["date"]);//生成全局ID
                // Request values are HTML-encoded for display. LabelText decodes them again before
                // they are passed to WebContext.
                store_idV2.Text = HttpUtility.HtmlEncode(storeid);
                orderb_dzV2.Text = HttpUtility.HtmlEncode(Request["dz"]);//送餐地址
                orderb_dhV2.Text = HttpUtility.HtmlEncode(Request["tele"]);
                orderb_dateV2.Text = HttpUtility.HtmlEncode(Request["date"]);
                orderb_nameV2.Text = HttpUtility.HtmlEncode(Request["name"]);
                dtime_nameV2.Text = HttpUtility.HtmlEncode(Request["time"]);

                userb_idV2.Text = HttpUtility.HtmlEncode(f.cookle_select("username1"));
                orderb_ipV2.Text = Request.UserHostAddress;
                orderb_scdateV2.Text = orderb_dateV2.Text + " " + dtime_nameV2.Text;
                if (!string.IsNullOrEmpty(f.cookle_select("username1")))
                {
                    // Only for a signed-in user: userb_zh is the amount tested against the order
                    // total for payment type 2, and userb_zk is the factor SubmitOrder multiplies
                    // the total by.
                    dt = DataAccess2.select_table("userb", "userb_id", f.cookle_select("username1"));
                    if (dt.Rows.Count > 0)
                    {
                        userb_zhV2.Text = dt.Rows[0]["userb_zh"].ToString();
                        orderb_zkV2.Text = dt.Rows[0]["userb_zk"].ToString();
                    }
                }

                // GetDcTable is passed the orderb_jeV2 label, whose text SubmitOrder then parses
                // as a number.
                dt = f.GetDcTable(Request["veg"], orderb_jeV2);
                OrderRepeater.DataSource = dt;
                OrderRepeater.DataBind();
                string yz = f.ValidateDc(dt, LabelText(orderb_dateV2), LabelText(dtime_nameV2), LabelText(store_idV2), LabelText(orderb_dzV2), orderb_jeV2.Text);
                // ValidateDc returns "1" on success; any other value is a message shown to the
                // user, and the order is not submitted.
                if (yz != "1")
                {
                    Response.Write(webbs.ShowWindow_noback(yz) + "<script>window.parent.document.getElementById(\"question\").click();</script>");
                }
                else
                {
                    SubmitOrder();//提交
                }

                if (orderb_zkV2.Text.Trim() != "1")
                {
                    DiscountLabel.Visible = true;
                    // The factor is shown times ten. Example: "0.85" displays 8.5.
                    DiscountLabel.Text = DiscountLabel.Text + "<font color=red>" + (Double.Parse(orderb_zkV2.Text) * 10).ToString() + "</font>";
                    DiscountedTotalLabel.Visible = true;
                    orderb_zkjeV2.Visible = true;
                    Label1.Visible = true;
                }

                // Clearing the uid makes the check above reject the next non-postback load.
                // Postbacks from the buttons don't check it.
                session_ordernull();
        }
    }

    public void SubmitOrder()
    {
        // With no rows, orderb_zkjeV2 stays empty, so Submit1 later refuses with its "resubmit"
        // message.
        if (dt.Rows.Count == 0)
        {
            Response.Write(webbs.ShowWindow("您还没有选择菜！") + "<script>window.parent.document.getElementById(\"question\").click();</script>");
        }
        else
        {
            // Example: total 50 and factor 0.9 give 45.
            orderb_zkjeV2.Text = (double.Parse(orderb_jeV2.Text) * double.Parse(orderb_zkV2.Text)).ToString();
            // A result containing "失败" rolls back through dc_tijiao_false for this id and date.
            // The bqdingcanxxb_update call below runs in either case.
            if (f.SubmitDc(OrderDetailsDiv, dt, orderb_idV2.Text, LabelText(store_idV2), LabelText(orderb_dateV2), LabelText(dtime_nameV2), "1").IndexOf("失败") != -1)
            {
                f.dc_tijiao_false(orderb_idV2.Text, LabelText(orderb_dateV2));
                Response.Write("<script>window.parent.document.getElementById(\"question\").click();</script>");
                
            }

            f.bqdingcanxxb_update(LabelText(orderb_dzV2), LabelText(orderb_nameV2), LabelText(orderb_dhV2), LabelText(store_idV2));
        }
    }

    protected void Submit1_ServerClick(object sender, EventArgs e)
    {
        if (opaytypeV16.SelectedValue == null || opaytypeV16.SelectedValue == string.Empty)
        {
            EmptyLabel.Text = webbs.ShowWindow("请您选择付款方式！");
        }
        else if (orderb_zkjeV2.Text == "")
        {
            EmptyLabel.Text = webbs.ShowWindow("订单没有提交，请重新点菜！");
        }
        else
        {
            opaytype_idV2.Text = opaytypeV16.SelectedValue;
            if (opaytype_idV2.Text == "2")
            {
                if (userb_idV2.Text == "")
                {
                    EmptyLabel.Text = webbs.ShowWindow("用餐币结帐请先登陆！"); 
                    return;
                }

                // Example: userb_zh 40 and total 45 give -5, so the order is refused and not
                // confirmed.
                if (Convert.ToDouble(userb_zhV2.Text) - Convert.ToDouble(orderb_zkjeV2.Text) < 0)
                {
                    EmptyLabel.Text = webbs.ShowWindow("余额不足！"); 
                    return;
                }
            }
            // Confirms with the chosen payment type, then the script sends the parent window to
            // user_dangan.aspx with the store, name and phone URL-encoded.
            f.bqorderb_queding(orderb_idV2.Text, LabelText(orderb_dateV2), opaytype_idV2.Text);

          EmptyLabel.Text = "<script>parent.window.location.href='user_dangan.aspx?id=" + HttpUtility.UrlEncode(LabelText(store_idV2)) + "&name=" + HttpUtility.UrlEncode(LabelText(orderb_nameV2)) + "&dh=" + HttpUtility.UrlEncode(LabelText(orderb_dhV2)) + "'</script>";
        }
    }
    protected void Submit2_ServerClick(object sender, EventArgs e)
    {
        // Requests status "6" for the code found from this order id and date. A result containing
        // "失败", or equal to "0", means the status was not changed.
        string result = f.bdingdan_zt_update("6", f.bqorderb_bm_select(orderb_idV2.Text, LabelText(orderb_dateV2)), "用户", "1");
        if (result.IndexOf("失败") != -1 || result == "0")
        {
            EmptyLabel.Text = webbs.ShowWindow("取消失败,订单状态已改变!", "user_dangan.aspx?id=" + HttpUtility.UrlEncode(LabelText(store_idV2)) + "&name=" + HttpUtility.UrlEncode(LabelText(orderb_nameV2)) + "&dh=" + HttpUtility.UrlEncode(LabelText(orderb_dhV2)));
        }
        else
        {
            EmptyLabel.Text = webbs.js_parent_click("question");
        }
    }

    private void session_ordernull()
    {
      Session["uid"] = null;
    }

    /// <summary>
    /// Undoes the HTML encoding applied when the label was filled, giving back the raw request
    /// value.
    /// </summary>
    private static string LabelText(Label label)
    {
        return HttpUtility.HtmlDecode(label.Text);
    }
}
