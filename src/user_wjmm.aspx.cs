/*
 * Resets a password by e-mail: looks up the account by the entered address, stores webbs.md5 of a
 * new webbs.random(6) password, mails the plain password, and writes the old stored value back if
 * sending fails.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
public partial class PasswordRecoveryPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void bt_ok_Click(object sender, EventArgs e)
    {
       // An empty or missing result skips the whole reset and shows no message.
       string usermail= DataAccess2.select_one("userb", "userb_mail", mail.Text);
       string newpwd = webbs.random(6);
       if (!string.IsNullOrEmpty(usermail))
       {
           string oldpwd = DataAccess2.select_one("userb", "userb_pwd", mail.Text);
           // Success is judged only by the returned text containing 成功; otherwise nothing is
           // shown.
           if (DataAccess2.update_one("userb", mail.Text,"userb_pwd", webbs.md5(newpwd)).IndexOf("成功") != -1)
           {
               if (webbs.adminsend("亲爱的用户您的新密码是：" + newpwd, Application["xxkgb3xxkgb_text"].ToString() + "找回密码", usermail))
               {
                   text.Text = webbs.ShowWindow("新密码已经发送到您的注册邮箱里了，请查收！");
               }
               else
               {
                   // oldpwd goes back exactly as read from the column, not through webbs.md5.
                   DataAccess2.update_one("userb", mail.Text, "userb_pwd", oldpwd);//邮件没有发出，旧密码仍然有效
                   text.Text = webbs.ShowWindow("邮件发送失败，请稍后再试！");
               }
           }
       }
    }
}
