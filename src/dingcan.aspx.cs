/*
 * Code-behind for an ordering page that picks a store id, then loads a date list, a meal-time list
 * and a category list into three repeaters. It records one id from each list in public fields for
 * the markup, and date() formats bound dates as relative labels.
 */
using System;
using System.Data;

public partial class dingcan1 : System.Web.UI.Page
{
    WebContext f = new WebContext();
    public int col1=1;

   public string storeid = "";
    
   public string dtime1id = "";
   public string vegleiid = "";
   public string dateid = "";
   public int col;
   public int col2;
   public int rowcount;


   private int app_jsy;
   
    protected void Page_Load(object sender, EventArgs e)
    {
 
        // The query-string id takes priority, and the cookie is only the fallback.
        if (string.IsNullOrEmpty(Request["id"]))
        {
               storeid = f.cookle_select("userxxb_store");
        }
        else
        {
            
            storeid = Request["id"]; 
        }
       
       if (storeid=="")
        {
       
            // Writing the prompt does not end the method, so the table loads below still run.
            Response.Write(webbs.ShowWindow("对不起,请您选择餐店！", "index.aspx"));
            
        }
      //日期
        DataTable dt = new DataTable();
        //取得餐店日期表
        dt = DataAccess2.select_table(_table.date, DateColumns.date_zt,"1");
       if (dt.Rows.Count>0)
        {
           // Only the first row of the date table, filtered on status "1", sets dateid.
           dateid = dt.Rows[0][DateColumns.date_name].ToString();
           rp_date.DataSource = dt;
          rp_date.DataBind();
         
        }

       DateTime dt1=System.DateTime.Now;
       //取得时间分类表
       dt = DataAccess2.select_table(_table.dtime1);
 
       if (dt.Rows.Count>0)
       {
           //比较当前时间+订餐关闭时间是否超过订餐开始时间,这里是判断第一天的餐时有没有开始预订
           if (dt1.AddMinutes(webbs.ToInt(Application[_table.xxkgb + "5" + SystemSwitchColumns.xxkgb_sz]) +0.5)<=dt1.Date.AddHours(webbs.ToInt(Application[_table.xxkgb + "3" + SystemSwitchColumns.xxkgb_sz])))
           {
                // Example with application settings "5" = 30 and "3" = 10: at 9:20 the check gives
                // 9:50:30, which is not past 10:00, so row 0 is used. At 9:40 it gives 10:10:30,
                // so row 1 is used, and the table must then hold at least two rows.
                dtime1id = dt.Rows[0][_dtime1.dtime1_id].ToString();
           }
           else
           { 
               //超过判断为当天已经过了预订时间
               //可以预订第二天的
                dtime1id = dt.Rows[1][_dtime1.dtime1_id].ToString();
           }
       
           rp_swxw.DataSource = dt;
           rp_swxw.DataBind();
       }
  
   
        //取得餐类型id
   
       if (dt.Rows.Count>0)
       {
           
           // Runs only when the time table had rows, and reads row 0 without a count check, so the
           // category table must not be empty.
           dt = DataAccess2.select_table(_table.veglei);
           vegleiid = dt.Rows[0][_veglei.veglei_id].ToString();
           
           rp_veglei.DataSource = dt;
           rp_veglei.DataBind();
       }

     
      
    }

   protected void init()
   {
       f.dateupdate();
   }
    protected void Submit1_ServerClick(object sender, EventArgs e)
    {
       
    }
    protected void lb_click(object sender, EventArgs e)
    {
       
    }

    protected void lb_lei_Click(object sender, EventArgs e)
    {
       
    }
    protected string url()
    {
      
        return "";
    }

    protected void sx(object sender, EventArgs e)
    {
       

    }
    //日期转换
    public string date(object obj)
    {
        DateTime dt = Convert.ToDateTime(obj);
        DateTime dt1 = DateTime.Now.Date;
        // Both dates are taken at midnight, so the time of day does not shift the day count.
        int ts = dt.Date.Subtract(dt1).Days;

        if (ts == 0)
        {
            return "今天(" + dt.Month + "-" + dt.Day + ")" ;
        }
        else if (ts == 1)
        {

            return "明天(" +dt.Month + "-" + dt.Day + ")";
        }
        else if (ts == 2)
        {
            return "后天(" + dt.Month + "-" + dt.Day + ")";
        }
        else
        {
            // Dates three or more days ahead, or in the past, use the current culture's short date
            // format.
            return dt.ToShortDateString();
        }
  

    }
    public string jsy(object id)
    {
        
        return "";
    }
    public string jsy1(object id)
    {
      
        return "";
    }
    protected void name_ServerChange(object sender, EventArgs e)
    {


    }
}
