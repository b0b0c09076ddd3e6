/*
 * Builds a payment gateway URL for one order and sends the browser to it. Each time it runs, pay
 * reads the order id from the request and takes seller details from application state entries
 * keyed by _table.xxkgb plus "6" plus a column name. It looks up one order value through
 * DataAccess2 and reads the remaining fields from text boxes on the page. Everything goes to
 * Gateway.AliPay.CreatUrl, and the browser is redirected to the result.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Gateway;

public partial class pay_way : System.Web.UI.Page
{





    protected void Page_Load(object sender, EventArgs e)
    {
     
            // Runs on every request, postbacks included.
            pay();
    }



    public void pay()
    {
        // No check is made here, so a missing orderid passes on as null.
        string id = Request["orderid"];
        // ToString throws if this application entry was never set.
        string WIDseller_email = Application[_table.xxkgb + "6" + SystemSwitchColumns.xxkgb_sz].ToString();
        string WIDout_trade_no = DataAccess2.select_one(_table.bbstzb, BbstzbColumns.bbstzb_text, id);//bbstzb_text 订单总金额
        string WIDseller_account_name = Application[_table.xxkgb + "6" + SystemSwitchColumns.xxkgb_name].ToString();
        string WIDseller_address = Application[_table.xxkgb + "6" + SystemSwitchColumns.xxkgb_text].ToString();


        string gateway = T_gateway.Text;                  //支付网关
        string service = T_service.Text;                  //服务参数
        string sign_type = T_sign_type.Text;                 //加密协议
        string WIDsubject = T_subject.Text;                //商品名称
        string WIDbody = T_body.Text;                 //商品描述
        string WIDquantity = T_quantity.Text;            //商品数量
        string WIDshow_url = T_show_url.Text;                //展示地址
        string WIDreturn_url = T_return_url.Text;               //重定向地址
        string WIDnotify_url = T_notify_url.Text;

        string WIDemsprice = "EMS";
        string WIDemsfee = TextBox1.Text;
        string emslogistics_payment = "SELLER_PAY";

        string WIDkuaidiprice = "EXPRESS";
        string WIDkuaidifee = TextBox2.Text;
        string kuaidilogistics_payment = "SELLER_PAY";

        string pCanUseEms = "1";        //true 表示启用EMS。


        //创建url
        AliPay ap = new Gateway.AliPay();
        string url = ap.CreatUrl(gateway, 
            service, WIDseller_email, sign_type,
            id, WIDsubject, WIDbody, 
            WIDquantity, WIDout_trade_no, WIDshow_url,
            WIDseller_account_name, WIDseller_address, WIDreturn_url,
            WIDnotify_url, WIDemsprice, WIDemsfee, 
            emslogistics_payment, WIDkuaidiprice, WIDkuaidifee, 
            kuaidilogistics_payment, pCanUseEms);

        // Redirect with one argument ends the response, so nothing runs after this.
        Response.Redirect(url);
    }
    protected void bt_Click(object sender, EventArgs e)
    {
        pay();
    }
}
