using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

//功能：联系我们
public class ContactPage : System.Web.UI.Page
{
    protected Label NoticeLabel;
    protected Repeater StoreRepeater;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Queries run only on the first request, not on postbacks.
        if (!IsPostBack)
        {
            // The notice text is the single value that DataAccess2.select_one returns.
            NoticeLabel.Text = DataAccess2.select_one("xtxxb", "xtxxb_text", "5");
            // The repeater renders items only after DataBind, so it must follow setting
            // DataSource.
            StoreRepeater.DataSource = DataAccess2.select_table("store", "*", "store_zt", "1", "", "");
            StoreRepeater.DataBind();
        }
    }
}
