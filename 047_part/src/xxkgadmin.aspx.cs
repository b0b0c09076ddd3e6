using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class admin_xxkgadmin : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            bind Bind = new bind();
            DataSet ds = new DataSet ();
            Bind.GetDataSet(ref ds, "xtxxb");
            foreach (DataRow dr in ds.Tables[0].Rows)
                {
               if (dr["xxkgb_byte0"].ToString() == "0")
                    xxkgb_textV04.Text = dr["xxkgb_szV0"].ToString();
                else if (dr["xxkgb_byte0"].ToString() == "1")
                    xxkgb_szV0.Text =  dr["xxkgb_szV0"].ToString();
                else if (dr["xxkgb_byte0"].ToString() == "2")
                {
                    if (dr["xxkgb_value100"].ToString() == "1")
                    {
                        xxkgb_valueV95.Checked = true;
                        xxkgb_nameV05.Text = dr["xxkgb_szV0"].ToString();
                        xxkgb_textV05.Text = dr["xxkgb_textV0"].ToString();
                    }
                    else
                        xxkgb_valueV95.Checked = false;
                }
                else if (dr["xxkgb_byte0"].ToString() == "3")
                {
                    if (dr["xxkgb_value100"].ToString() == "1")
                    {
                        xxkgb_valueV97.Checked = true;
                        xxkgb_nameV07.Text = dr["xxkgb_szV0"].ToString();
                        xxkgb_textV07.Text = dr["xxkgb_textV0"].ToString();
                        xxkgb_szV07.Text = dr["xxkgb_szV111"].ToString();
                    }
                    else
                        xxkgb_valueV97.Checked = false;
                }
                else if( dr["xxkgb_byte0"].ToString() =="4")
                {
                    if (dr["xxkgb_value100"].ToString() == "1")
                        xxkgb_valueV9.Checked = true;
                        else
                     xxkgb_valueV9.Checked = false;
                     xxkgb_szV01.Text = dr["xxkgb_szV0"].ToString();

                    xtxxb_smV0.Text = dr["xxkgb_textV0"].ToString();
             
                }
                else if( dr["xxkgb_byte0"].ToString() =="5")
                {
                
                    xxkgb_textV010.Text = dr["xxkgb_textV0"].ToString();
                    if (dr["xxkgb_value100"].ToString() == "1")
                        xxkgb_szVB.SelectedValue = "2";
                    else
                        xxkgb_szVB.SelectedValue = "1";

             
                }
                else if( dr["xxkgb_byte0"].ToString() =="6")
                {
                    xtxxb_smV0.Text = dr["xxkgb_textV0"].ToString();
             
                }
                else if( dr["xxkgb_byte0"].ToString() =="7")
                {
                
                    xxkgb_textV011.Text = dr["xxkgb_textV0"].ToString();

             
                }
                else if( dr["xxkgb_byte0"].ToString() =="8")
                {
                    if (dr["xxkgb_value100"].ToString() == "1")
                    {
                        xxkgb_textV033.Text = dr["xxkgb_szV0"].ToString();
                        xxkgb_textV034.Text = dr["xxkgb_szV111"].ToString();
                        xxkgb_textV035.Text = dr["xxkgb_textV0"].ToString();
                        xxkgb_textV036.Text = dr["xxkgb_textV111"].ToString();
                    }
                    else
                    {
                        xxkgb_textV033.Text = "";
                        xxkgb_textV034.Text = "";
                        xxkgb_textV035.Text = "";
                        xxkgb_textV036.Text = "";
                    }
            
             
                }
            }
      
           
           
            
            string first = Request.ServerVariables["HTTP_HOST"];
            yuming.Text = first;
               
        }
    }
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        bind Bind = new bind();
        switch (((Button)sender).ID)
        {
            case "bt_div4":
               Bind.GetCom("update xtxxb set xxkgb_szV0='" + SqlText(xxkgb_textV04.Text) + "' where xxkgb_byte0='0'", "网站名称修改成功");
               break;
            case "bt_div2":
               Bind.GetCom("update xtxxb set xxkgb_szV0='" + SqlText(xxkgb_szV0.Text) + "' where xxkgb_byte0='1'", "剩余分数提示修改成功");
               break;
            case "bt_9":
               if (xxkgb_valueV97.Checked == true)
                    Bind.GetCom("update xtxxb set xxkgb_value100='1',xxkgb_szV0='" + SqlText(xxkgb_nameV07.Text) + "',xxkgb_textV0='" + SqlText(xxkgb_textV07.Text) + "',xxkgb_szV111='" + SqlText(xxkgb_szV07.Text) + "' where xxkgb_byte0='3'", "支付宝设置修改成功");
               else
                    Bind.GetCom("update xtxxb set xxkgb_value100='2' where xxkgb_byte0='3'", "支付宝设置修改成功");
               break;
           case "bt5":
                 if (xxkgb_valueV95.Checked == true)
                    Bind.GetCom("update xtxxb set xxkgb_value100='1',xxkgb_szV0='" + SqlText(xxkgb_nameV05.Text) + "',xxkgb_textV0='" + SqlText(xxkgb_textV05.Text) + "' where xxkgb_byte0='2'", "网银设置修改成功");
                else
                    Bind.GetCom("update xtxxb set xxkgb_value100='2' where xxkgb_byte0='2'", "网银设置修改成功");
                break;
           case "bt6":
            if (xxkgb_valueV9.Checked == true)
                Bind.GetCom("update xtxxb set xxkgb_szV0='" + SqlText(xxkgb_szV01.Text) + "' ,xxkgb_value100='1',xxkgb_textV0='" + SqlText(xtxxb_smV0.Text) + "' where xxkgb_byte0='4'", "提前订餐时间设置修改成功");
            else
                Bind.GetCom("update xtxxb set xxkgb_szV0='" + SqlText(xxkgb_szV01.Text) + "' ,xxkgb_value100='2',xxkgb_textV0='" + SqlText(xtxxb_smV0.Text) + "' where xxkgb_byte0='4'", "提前订餐时间设置修改成功");
                 break;
           case "bt_11"://主页标题
                Bind.GetCom("update xtxxb set xxkgb_textV0='" + SqlText(xxkgb_textV011.Text) + "' where xxkgb_byte0='7'","主页标题修改成功");
                break; 
           case "bt_33"://套餐列表
                Bind.GetCom("update xtxxb set xxkgb_szV0='" + SqlText(xxkgb_szVB.SelectedValue) + "' where xxkgb_byte0='44'", "默认套餐修改成功");
                break;
            case "bt_10":
                Bind.GetCom("update xtxxb set xxkgb_textV0='" + SqlText(xxkgb_textV010.Text)  + "'where xxkgb_byte0='5'", "订餐页面LOGO修改成功");
                break;
            case "bt_xxkgbV3":
                if (xxkgb_textV033.Text != "" && xxkgb_textV034.Text != "" && xxkgb_textV035.Text != "" && xxkgb_textV036.Text != "")
                    Bind.GetCom("update xtxxb set xxkgb_szV0='" + SqlText(xxkgb_textV033.Text) + "' ,xxkgb_textV0='" + SqlText(xxkgb_textV035.Text) + "' ,xxkgb_szV111='" + SqlText(xxkgb_textV034.Text) + "' ,xxkgb_textV111='" + SqlText(xxkgb_textV036.Text) + "',xxkgb_value100='1' where xxkgb_byte0='8'", "邮箱修改成功");
                else
                    Bind.GetCom("update xtxxb set xxkgb_value100='2'  where xxkgb_byte0='8'", "邮箱修改成功");
                break;
            case "bt12":
                Bind.GetCom("update xtxxb set xxkgb_textV0='" + SqlText(xtxxb_smV0.Text) + "' where xxkgb_byte0='6'", "邮箱修改成功");
                break;
        }
    }
    protected void sz_Click(object sender, EventArgs e)
    {
        utils.UploadFile(ful, "../UploadFile");
        xxkgb_textV010.Text = ful.FileName;
    }
}
