/*
 * Admin page that lists, adds, edits and deletes rows of one table filtered by the "pid" query
 * value. The first load stores pid in bbsb_idVD, so bindData can reload the repeater on later
 * postbacks. hfvalue holds the record chosen for editing: lb_click sets it, and Button1_Click then
 * updates instead of inserting.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class admin_help :  System.Web.UI.Page 
{

    private WebContext f = new WebContext();
    private string tablename = _table.bbsztb;
    private string tablekey = BbsztbColumns.bbsztb_id;
    

    protected void Page_Load(object sender, EventArgs e)
    {
        // Set on every request, before any click handler runs, so div1 already has this ID when
        // passed to webcomm.
        div1.ID = tablename + "V1";

        Session1.Flag = "007";
        xx.Text = "";
        Button1.Text = "添 加";


        if (!IsPostBack)
        {
            if (!string.IsNullOrEmpty(Request["pid"]))
            {

                rp_help.DataSource = DataAccess2.select_table(_table.bbsztb, BbsztbColumns.bbsb_id, Request["pid"]);
                rp_help.DataBind();
                // Kept in a hidden field because Request["pid"] is only read on the first load.
                bbsb_idVD.Value = Request["pid"];
                bindData();

               
               if (Request["pid"] == "2")
               {
                   //帮助中心
                 
                   lb_text.Text = Label1.Text = "指南管理";
               
               }
               else if (Request["pid"] == "3")
               {
                   //公告管理
                 
                   lb_text.Text =Label1.Text= "公告管理";
                   lt_text.Text = "<br/><span style=\"color:red;\">排序数字为1到5的时候在前台滚动显示！</span>";
               
               }

            }
           
        }
      

       

    }//   end of load

    void bindData() {

        rp_help.DataSource = DataAccess2.select_table(_table.bbsztb, BbsztbColumns.bbsb_id, bbsb_idVD.Value);
        rp_help.DataBind();
    
    }
    protected void Button1_Click(object sender, EventArgs e)
    {

        // The editor text is copied into the hidden field before webcomm receives div1.
        bbsztb_textVD.Value = FreeTextBox1.Value;
       
        // Empty means no record was picked through lb_ok, so a new row is inserted.
        if (string.IsNullOrEmpty(hfvalue.Value))
        {
          // 新增
            xx.Text = webcomm.insert(div1);

        }
        else
        {
            //修改
            xx.Text = webcomm.update_update(div1,hfvalue.Value );
            Button1.Text = "添 加";
            bbsztb_textVD.Value = "";
            bbsztb_nameV0.Text = "";
            FreeTextBox1.Value = "";


        }

        bindData();

        // Cleared so the next click inserts again.
        hfvalue.Value = "";
    }




    protected void lb_click(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        string id = lb.CommandArgument ;
        if (lb.ID == "lb_ok")
        {
            //选取修改记录
           
            hfvalue.Value = id;

            webcomm.select_init(div1, id);
            // select_init has filled the hidden field; the editor is loaded from it.
            FreeTextBox1.Value = bbsztb_textVD.Value;

            Button1.Text = "修 改";
        } 
        else if (lb.ID == "lb_delete")
        {
            //删除
            xx.Text=DataAccess2.delete_one(_table.bbsztb, id);
            // Cleared so a later save cannot update the deleted id.
            hfvalue.Value = "";
           
        }

        bindData();
       
    }
}
