/*
 * Splits an application-wide setting at its first "|" into two public strings for the page,
 * turning commas into colons.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class QqListPage : System.Web.UI.Page
{
    public string qqlist = "";
    public string qqtext = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        qqlist = Application[_table.xtxxb + "7" + SystemInfoColumns.xtxxb_text].ToString();
        if (qqlist.IndexOf("|") != -1)
        {
            // This must run before qqlist is cut down, so "a,b|c,d" gives qqtext "c:d" and qqlist
            // "a:b".
            qqtext = qqlist.Substring(qqlist.IndexOf("|") + 1).Replace(",", ":");
            qqlist = qqlist.Substring(0, qqlist.IndexOf("|")).Replace(",", ":");
        }
    }
}
