/*
 * Registers a user: after the terms check, the page normalises the user name, rejects duplicates,
 * hashes the password, inserts the account panel's fields and logs the user in. Submit2 runs the
 * same insert and login only after checking a verification code against the checkcode cookie.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Web.Mail;




public partial class UserRegisterPage : System.Web.UI.Page
{
    WebContext webUtils = new WebContext();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            AccountDiv.Visible = true;
            StepTwoDiv.Visible = false;
        }
        // Cleared on every request, so an alert written by an earlier handler shows only once.
        MessageLabel.Text = "";
       
        
    }
    protected void bt_click(object sender, EventArgs e)
    {
        if (AgreeCheckBox.Checked == true)
        {
            userb_ipV2.Text = Request.UserHostAddress;
            if (Request["id"] != null)
            {
                store_idV2.Text = Request["id"];
            }

            // Lowercases and removes spaces, so "Bob Smith" becomes "bobsmith" before the
            // duplicate check and before it is copied into userb_idV2.
            userb_idV6.Value = userb_idV6.Value.ToLower().Replace(" ", "");
            if (DataAccess2.select_bool("userb", "userb_id", userb_idV6.Value, ""))
            {
                MessageLabel.Text = webbs.ShowWindow("该用户名已经存在！");
                return;
            }

            // The MD5 hash goes into userb_pwdVD before the insert, while login at 59 is passed
            // userb_pwd.Text.
            userb_pwdVD.Value = FormsAuthentication.HashPasswordForStoringInConfigFile(userb_pwd0.Text, "md5");



            webbs.random(4);
            userb_idV2.Text = userb_idV6.Value;


            userb_mailV0.Text = userb_mailV0.Text.Trim();//去空格


            AccountDiv.ID = "userbV1";
            webcomm.insert(AccountDiv);
            // The success message and redirect script are written only when login returns "1";
            // otherwise MessageLabel stays empty.
            if (webUtils.user_login(userb_pwd.Text, userb_idV2.Text) == "1")
            {
                MessageLabel.Text = webbs.ShowWindow_noback("注册成功,已登陆！") + webbs.js_tourl("dingcan.aspx?id=51");
            }
        }
        else
        {
            MessageLabel.Text = webbs.ShowWindow("对不起！必须同意服务条款才能注册！");
        }
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        Response.Redirect("zc.aspx?id=" + Request["id"] + "&userid=" + userb_idV6.Value);
    }
   
    protected void Submit2_ServerClick(object sender, EventArgs e)
    {

        // The typed code must equal the stored cookie value exactly, including case.
        if (VerifyCodeInput.Text == webUtils.cookle_select("checkcode"))
        {

            AccountDiv.ID = "userbV1";
            webcomm.insert(AccountDiv);
            webUtils.user_login(userb_pwd.Text, userb_idV2.Text);
            Response.Redirect("dingcan.aspx?id=" + Request["id"]);

        }
        else
        {
            MessageLabel.Text = webbs.ShowWindow("验证码不正确！");
        }
    }
    protected void Submit3_ServerClick(object sender, EventArgs e)
    {
        StepTwoDiv.Visible = false;
        AccountDiv.Visible = true;
    }
}
