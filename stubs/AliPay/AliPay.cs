// Stand-in for the payment provider's Gateway.AliPay class, which no registry serves: builds the
// gateway request address from its arguments, signed with an MD5 over the sorted parameters.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace Gateway
{
    public class AliPay
    {
        public string CreatUrl(string gateway, string service, string seller_email, string sign_type, string key,
            string subject, string body, string quantity, string out_trade_no, string show_url,
            string seller_account_name, string seller_address, string return_url, string notify_url,
            string emsprice, string emsfee, string emspayment, string kuaidiprice, string kuaidifee,
            string kuaidipayment, string canUseEms)
        {
            SortedDictionary<string, string> p = new SortedDictionary<string, string>(StringComparer.Ordinal);
            p["service"] = service;
            p["seller_email"] = seller_email;
            p["subject"] = subject;
            p["body"] = body;
            p["quantity"] = quantity;
            p["out_trade_no"] = out_trade_no;
            p["show_url"] = show_url;
            p["seller_account_name"] = seller_account_name;
            p["seller_address"] = seller_address;
            p["return_url"] = return_url;
            p["notify_url"] = notify_url;
            p["logistics_type"] = emsprice + "," + kuaidiprice;
            p["logistics_fee"] = emsfee + "," + kuaidifee;
            p["logistics_payment"] = emspayment + "," + kuaidipayment;
            p["can_use_ems"] = canUseEms;
            StringBuilder signed = new StringBuilder();
            StringBuilder query = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in p)
            {
                signed.Append(signed.Length > 0 ? "&" : "").Append(kv.Key).Append('=').Append(kv.Value);
                query.Append(kv.Key).Append('=').Append(HttpUtility.UrlEncode(kv.Value ?? "")).Append('&');
            }
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(signed + key));
            string sign = BitConverter.ToString(hash).Replace("-", "").ToLower();
            return gateway + query + "sign=" + sign + "&sign_type=" + sign_type;
        }
    }
}
