/*
 * Shows stored entries in a repeater, binding them only on the first request, and on a link click
 * redirects to dz1.aspx carrying the current id and the clicked entry's id and name.
 */
using System;
using System.Web ;
using System.Web.UI.WebControls ;
using System.Web.UI.HtmlControls ;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Timers;
using System.Web.Security ;

using System.Web.Configuration;

public class StoredsList : System.Web.UI.UserControl
{
	protected Repeater StoredsRepeater;
	private string storedssx_id="" ;
	WebContext storedsService=new WebContext();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            BindStoreds();
        }
    }

  
   public void BindStoreds()
   {
        // The filter is empty unless Storedssx_id was set before this runs; Request["id"] searches
        // query string, form, cookies and server variables.
        StoredsRepeater.DataSource=storedsService.bqstoreds_select(storedssx_id , Request["id"]) ;
        StoredsRepeater.DataBind() ;
      
   }

   
   public void click(object sender, System.EventArgs e)
    {
        LinkButton lb_click = (LinkButton)sender;
        // Each value is URL-encoded so ampersands or spaces in a name cannot break the query
        // string.
        Response.Redirect("dz1.aspx?id=" + HttpUtility.UrlEncode(Request["id"]) + "&storedsid=" + HttpUtility.UrlEncode(lb_click.CommandArgument)+"&storedsname="+HttpUtility.UrlEncode(lb_click.CommandName));

    } 

   public string Storedssx_id
   {
      set{storedssx_id=value ;}
   }
}
