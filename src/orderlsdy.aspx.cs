/*
 * Lists the rows whose orderb_bm values come from the comma-separated id query value and shows
 * their totals. Page_Load filters those ids with safeinlist into an IN clause, binds the rows from
 * f.bhorderlist to rp, and has f.tjmoney fill the three total controls. zk formats a ratio column
 * for display. A dy value of 1, or a click on daying0, shows xx and hides the two buttons.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class admin_order_orderlsdy : System.Web.UI.Page
{
    
    WebContext f = new WebContext();
    string sql = "";
    string orderby = " order by orderb_scdate desc,orderb_dz desc ";
 
    protected void Page_Load(object sender, EventArgs e)
    {
        Session1.Flag = "001";
        if (!IsPostBack)
        {
			// A dy of 1 shows xx and hides daying0 and tcdy; any other value hides only xx.
			if (Request["dy"] != null && Request["dy"]=="1")
			{
				xx.Visible=true;		  
				daying0.Visible=false;
                tcdy.Visible = false;
			}else{
                xx.Visible = false;	
			}
            if (Request["id"] != null && Request["id"] != "")
            {
                // Sorts newest orderb_scdate first, then orderb_dz descending.
                rp.DataSource = f.bhorderlist(" and orderb_bm in(" + safeinlist(Request["id"]) + ") " + orderby, "orderlsb", "5");
                rp.DataBind();
                f.tjmoney(rp, count_czk, count_xj, count);
            }
            else
            {
                // Without an id the response ends here, so nothing is bound and key stays unset.
                Response.Write(webbs.showwindows_colse("请选择！"));
                Response.End();
            }
            if (Request["key"] != null && Request["key"] != "") {
                key.Text = HttpUtility.HtmlEncode(Request["key"]);
            }         
        }
    }
    private string safeinlist(string ids)
    {
        ArrayList items = new ArrayList();
        foreach (string part in ids.Split(','))
        {
            string item = part.Trim();
            // Keeps integers, which may be negative, or single-quoted text with no quote or
            // backslash inside; "3, x, '7'" gives "3,'7'".
            if (System.Text.RegularExpressions.Regex.IsMatch(item, @"^-?\d+$") || System.Text.RegularExpressions.Regex.IsMatch(item, @"^'[^'\\]*'$"))
            {
                items.Add(item);
            }
        }
        if (items.Count == 0)
        {
            // "null" keeps the IN list well formed, and in(null) matches no row.
            return "null";
        }
        return string.Join(",", (string[])items.ToArray(typeof(string)));
    }
    public string zk(object obj)
    {
        double zk=1;
        try
        {
            zk = double.Parse(obj.ToString());
        }
        catch
        {
            zk = 1;
        }
        // Both 1 and unparsable input give "无"; any other value is shown times ten, so 0.85 gives
        // "8.5".
        if (zk==1)
        {
            return "无";
        }else{
            return (zk * 10).ToString();
        }
        
    }
    public int xh;
    public string aaa;
    protected void daying0_Click(object sender, EventArgs e)
    {
        daying0.Visible = false;
        tcdy.Visible = false;	  
		xx.Visible=true;
    }
}
