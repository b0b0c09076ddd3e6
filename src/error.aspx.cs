/*
 * On each load, calls WebContext.xx_update for "xxkgb" then "xtxxb"; any exception instead puts a
 * database-connection-string message into div_text.
 */
using System;
using System.Data.OleDb;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class error : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            WebContext web = new WebContext();
            web.xx_update("xxkgb");
            // Skipped if the first update throws.
            web.xx_update("xtxxb");
        }
        catch
        {
            div_text.InnerHtml = "数据库连接出错，请检查连接字符串";
        }
    }
}
