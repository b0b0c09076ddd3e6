/*
 * Lists one customer's historical orders with filter, paging and print actions. All list state
 * lives in the URL: `url()` packs the condition (`tj`), page size, caption and customer.
 * `Page_Load` rebuilds from it, always prefixing the customer filter, and `sx()` loads and pages
 * the rows. The search, dropdown and print handlers only compute new state and redirect.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class admin_order_uorderlist :Page
{
    WebContext f = new WebContext();
    private string sql="";
    public int  xh;
    public string aaa;
 

    protected void Page_Load(object sender, EventArgs e)
    {
        // Must be set here: the page loads before its `Session1` child control, which then checks
        // this flag.
        Session1.Flag = "002";
        if (!IsPostBack)
        {
            webbs.dropdowncx(dtime_V1, 2);//销售地区下拉菜单项
            webbs.dropdowncx(storegs_V1, 3);//公司下拉菜单项

            webbs.dropdowncx(orderztbV1, 4);//订单状态下列菜单项
         
         
            if (Request["userb_id"] != null)
                userb_idV2.Text = HttpUtility.HtmlEncode(Request["userb_id"] + Request["userb_name"]);
      
            // The query only signals that a search exists; the condition itself is read back from
            // `Session["utj"]`.
            if (Request["tj"] != null && Request["tj"] != "" && Session["utj"] != null)
                hfsql_ts.Value = Session["utj"].ToString();//查询条件存在服务器端，地址里的tj只表示有查询

            if (Request["key"] != null && Request["key"] != "")
                key.Text = HttpUtility.HtmlEncode(Request["key"]);
   
            // A customer id of O'Brien gives " and a.userb_id='O''Brien'". The StartsWith test
            // keeps this prefix from being added twice when the stored condition already has it.
            string userfilter = " and a.userb_id='" + Request["userb_id"].Trim().Replace("'", "''") + "'";
            if (!hfsql_ts.Value.StartsWith(userfilter)) hfsql_ts.Value = userfilter + hfsql_ts.Value;
   
            sx();
        }
    }


    /// <summary>
    /// Rebuilds this page's URL from current state. `key.Text` holds HTML-encoded text, so it is
    /// decoded before URL encoding; this page encodes it again on the next load.
    /// </summary>
    public string url()
    {
        return Request.CurrentExecutionFilePath +
        "?tj=" + HttpUtility.UrlEncode(hfsql_ts.Value) +
        "&pagesize=" + pagets.SelectedValue +
        "&key=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(key.Text)) +
        "&userb_id=" + HttpUtility.UrlEncode(Request["userb_id"]) +
        "&userb_name=" + HttpUtility.UrlEncode(Request["userb_name"]);
    }

    /// <summary>
    /// Page size comes from the query, defaulting to 10 when missing, non-numeric, zero or
    /// negative.
    /// </summary>
    private void sx()
    {



        int pagesize=0;
        if (Request["Pagesize"] != null && Request["pagesize"] != "")
            int.TryParse(Request["pagesize"], out pagesize);

        if (pagesize <= 0)
            pagesize = 10;

        webbs.rp_sx(f.bhorderlist(hfsql_ts.Value, "orderlsb", "5"),
                    pagesize,
                    itemcount,
                    webbs.ToInt(Request["page"]),
                    ddl_page,
                    pageindex,
                    pagecount,
                    prepage,
                    nextpage,
                    rp,
                    url(), 
                    pagets);

        // Totals are taken from the rows `rp` now holds, after paging.
        f.tjmoney(rp,count_czk,count_xj,count);
    }

    /// <summary>
    /// Both dropdown handlers redirect to `url()`, so the new selection, such as a changed page
    /// size, becomes query state.
    /// </summary>
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        Response.Redirect(url());

        
    }
    
    protected void pagets_SelectedIndexChanged(object sender, EventArgs e)
    {
        Response.Redirect(url());
       
    }
    
    /// <summary>
    /// Builds a condition where each clause begins with "and", so it can follow the customer
    /// filter. "order by" goes last, so the condition must stay a suffix.
    /// </summary>
    protected void shousuo_Click(object sender, EventArgs e)
    {



        string str_sql = "";//所有条件的组合
        string ssql = "";



        if (dtime_V1.SelectedValue != "") //对销售地区的判断
        {
            
                str_sql = str_sql + " and dtime_name='" + dtime_V1.SelectedValue + "'";
        }

        if (storegs_V1.SelectedValue != "") // 对所属公司的判断
        {
            str_sql = str_sql + "  and (orderb_fdds like '%" + storegs_V1.SelectedValue + "%' or a.store_id=" + storegs_V1.SelectedValue + ")";
        }

        if (orderztbV1.SelectedValue != "")
        {
            str_sql = str_sql+ "and a.orderztb_id=" + orderztbV1.SelectedValue ;
        }

        if (tb_key.Text != "")
        {
            if (keyV1.SelectedValue == "all")//对搜索范围是否全部的判断
            {
                // Starts at index 1, so the first item of `keyV1` is never added as a column.
                for (int i = 1; i < keyV1.Items.Count; i++)
                {
                    ssql = keyV1.Items[i].Value+" like '%" + tb_key.Text.Replace("'", "''") + "%' or "+ssql;
                }
                if (ssql.Trim().Length > 0)
                {
                    // The string "x like '%a%' or " is 16 long, and trimming gives 15 ending in
                    // "or". Taking the first 13 characters drops "or" but leaves the space.
                    ssql = ssql.Trim().Substring(0, ssql.Length - 3);
                    str_sql = str_sql + " and (" + ssql + ")";
                }
                
            }
            else
                str_sql = str_sql + " and " + keyV1.SelectedValue + " like '%" + tb_key.Text.Replace("'", "''") + "%'";
           
   }

        if (orderb_date1.Text != "")
        {
            str_sql = str_sql + " and orderb_date>='" + orderb_date1.Text.Replace("'", "''") + "'";
        }

        if (orderb_date2.Text != "")
        {
            str_sql = str_sql + " and orderb_date<='" + orderb_date2.Text.Replace("'", "''") + "'";
        }

        str_sql = str_sql + " order by " + orderby.SelectedValue;

        hfsql_ts.Value = str_sql;
        // Kept in the session so that a later load with `tj` can restore it; see `Page_Load`.
        Session["utj"] = str_sql;
        // Human-readable caption of the filters, carried to the next load as `key`.
        key.Text = orderb_date1.Text + " 至 " + orderb_date2.Text + "  " + dtime_V1.SelectedItem.Text + "  " + storegs_V1.SelectedItem.Text + "  ";

        key.Text = key.Text + orderby.SelectedItem.Text +"    "+orderztbV1.SelectedItem.Text+"    "+ keyV1.SelectedItem.Text + " 关键字：＂" + tb_key.Text + "＂　　订单列表";
       

        Response.Redirect(url());

    }
 
 
    /// <summary>
    /// Joins the ToolTip order ids of checked rows with commas: rows 12 and 15 give "12,15". It
    /// then opens the print page with the same list state, with dy=0 for `daying` and dy=1 for
    /// `daying0`.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        CheckBox cb = new CheckBox();
        string ids="";
        for (int i = 0; i < rp.Items.Count; i++)
        {
            cb = (CheckBox)rp.Items[i].FindControl("cb_orderid");
            if (cb.Checked)
                ids = ids + cb.ToolTip + ",";
        }
        if (ids.Length > 0)
            ids = ids.Substring(0, ids.Length - 1);

        Button b1 = (Button)sender;
        b1.Attributes.Add("onclick", "this.form.target='_newName'");

        if (b1.ID == daying.ID)
        {
            Response.Redirect(url().Replace("uorderlist.aspx", "orderlsdy.aspx")+"&dy=0&id=" + ids);
        }
        else if (b1.ID == daying0.ID)
        {
            Response.Redirect(url().Replace("uorderlist.aspx", "orderlsdy.aspx") + "&dy=1&id=" + ids);
        }
        
    }


    /// <summary>
    /// 对订单状态进行判断
    /// </summary>
    /// <param name="obj">订单状态值（1确定订单2配送3结账4转出订单5删除订单）</param>
    /// <returns></returns>
    public string ztcz(object obj)
    {
        string n = obj.ToString();
        if (n == "1")
            return "确定";
        else if (n == "2")
            return "配送";
        else if (n == "3")
            return "结帐";
        else if (n == "4")
            return "转出";
        else if (n == "5")
            return "删除";
        else
            return "";
    }


    /// <summary>
    ///1确定，2配送3结账
    /// </summary>
    public bool qxztvi(object obj)
    {
        // True only for status 1, 2 or 3.
        string n = obj.ToString();
        if (n == "1")
            return true;
        else if (n == "2")
            return true;
        else if (n == "3")
            return true;
        else
            return false;


    }

    /// <summary>
    /// 判断折扣值(1是没有折扣返加‘无’，0到1是有折扣返加折数)
    /// </summary>
    public string zk(object obj)
    {
        
       // A missing or unparsable discount counts as 1.0, shown as "无". Otherwise the value is
       // shown times ten: 0.8 becomes "8".
       double zk=1.0 ;

       try
       {
           zk = double.Parse(obj.ToString());
       }
       catch
       {
           zk = 1.0;
       }
        if (zk == 1.0)
            return "无";
        else
            return (zk * 10).ToString();
    }

    /// <summary>
    /// 返回按钮
    /// </summary>

    protected void 返回_Click(object sender, EventArgs e)
    {
        // The page parameter is decremented when it parses, so page=3 leads to
        // usermanage.aspx?page=2; otherwise page=0 is sent.
        int page = 0;
        if (int.TryParse(Request["page"], out page))
             page= page-1;
          

        Response.Redirect("~/admin/ause/usermanage.aspx?page=" + page);
    }
    
}
