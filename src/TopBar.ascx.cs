/*
 * Builds the page header on every load. It shows an image from application state, and shows a text
 * block only when the URL contains a given host. On first load it takes a store id from the query
 * string or a cookie, redirecting when neither is available. It then fills the greeting, contact
 * labels and chat links.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class TopBar : System.Web.UI.UserControl
{
    public string img = "";
    WebContext f = new WebContext();
    protected void Page_Load(object sender, EventArgs e)
    {
        
        // The application value must already be set, or ToString throws.
        IMG1.Src = Application["xxkgb7xxkgb_text"].ToString();
        if (Request.Url.ToString().IndexOf("calrodor.example") != -1)
        {
            div_text.Visible = true;
        }
        else
        {
            div_text.Visible = false; 
        }

        if (!IsPostBack)
        {
            // The header is hidden only on the index page when no id is given.
            if (Request.Path.IndexOf("index.aspx") != -1 && string.IsNullOrEmpty(Request["id"]))
            {
                div_top.Visible = false;
            }


            string id = "";
            if (!string.IsNullOrEmpty(Request["id"]))
            {
                id = Request["id"];
            }
            else if (!string.IsNullOrEmpty(f.cookle_select("userxxb_store"))) // 從COOKES
            {
                // This redirect ends the response, so the next request arrives with the id and
                // takes the first branch.
                Response.Redirect(Request.Path + "?id=" + f.cookle_select("userxxb_store"));
            }
            else if (Request.Path.IndexOf("index.aspx") == -1) // 如果不是在首页，且沒有拿到ID
            {
                Response.Redirect("index.aspx");
            }

            // The greeting is added only off the index page.
            if (id != ""&&Request.Url.ToString().ToLower().IndexOf("index.aspx")==-1)
            {
                store_nameV2.Text = store_nameV2.Text + f.GetStoreGreeting(id);
            }

            string xtxxb7 = Application["xtxxb7xtxxb_text"].ToString();
            lb_qqname.Text = "QQ咨询";
            
            string xtxxb8 = Application["xtxxb8xtxxb_text"].ToString();
            lb_nsmname.Text = "MSN咨询";
            PhoneLabel.Text = Application["xtxxb9xtxxb_text"].ToString();

            // The QQ and MSN contact ids come from application state.
            QqLink.HRef = "tencent://message/?uin=" + xtxxb7 + "&Site=http://www.calrodor.example&Menu=yes target=blank";
            MsnLink.HRef = "msnim:chat?contact=" + xtxxb8;
            QqLink.Target = "_blank";
            MsnLink.Target = "_blank";
        }
    }
}
