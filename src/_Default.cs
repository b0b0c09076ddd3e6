/*
 * Serves a download page: on first load the "type" query value picks which of three panels is
 * shown. Button1_Click mails a numeric code and stores it in session under "downcode", and
 * Button2_Click checks it before streaming an archive chosen by the "id" query value, so
 * Button1_Click must come first in the same session.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class _Default : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // All three panels start hidden, so a missing or unmatched "type" shows none of them.
            div1.Visible = false;
            div2.Visible = false;
            div3.Visible = false;
            if (Request["type"] == "1")
            {
                div1.Visible = true;

                return;
            }
            if (Request["type"] == "2")
            {
                div2.Visible = true;
                return;
            }
            if (Request["type"] == "3")
            {
                div3.Visible = true;
                return;
            }
 
        }
    }


    protected void Button2_Click(object sender, EventArgs e)
    {
        object downcode = Session["downcode"];
        // The code is removed before the comparison, so each code allows one attempt, and a wrong
        // entry needs a new code.
        Session.Remove("downcode");
        if (downcode != null && downcode.ToString() == tb_downCode.Text)
        {
            webbs.adminsend(tb_mail.Text,"下载通知","owner@mail.example");
            // An id other than "1" or "2" still sends the mail but downloads nothing.
            if (Request["id"] == "1")
            {
                webbs.FileDownloadByFullName(Server.MapPath("~") + "/download/sddcV1.0.rar");

            }

            if (Request["id"] == "2")
            {
                webbs.FileDownloadByFullName(Server.MapPath("~") + "/download/sddcV2.0.rar");

            }
        }
        else
        {
            Response.Write(webbs.ShowWindow("验证码错误！"));
        }
    }



    protected void Button1_Click(object sender, EventArgs e)
    {
        // Button2_Click compares this value's string form with the text the user types in.
        Session["downcode"] = webbs.random(1000, 9999);

        if (webbs.adminsend("您本次现在验证码是：" + Session["downcode"].ToString(), "速递网上订餐系统(www.shop.example)", tb_mail.Text))
        {
            Response.Write(webbs.ShowWindow("验证码已经发送到你邮箱里！"));
        }
        else
        {
            Response.Write(webbs.ShowWindow("发送失败！"));
        }
    

    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        webbs.FileDownloadByFullName(Server.MapPath("~") + "/download/fjdatebaseandsetml.rar");
     
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        webbs.FileDownloadByFullName(Server.MapPath("~") + "/download/usershipin.rar");
 
    }
}
