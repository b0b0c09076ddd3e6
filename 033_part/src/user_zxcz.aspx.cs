using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;

public partial class UserAccountPage : System.Web.UI.Page
{
    public zxy.CreateSQL ep = new zxy.CreateSQL();
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (this.IsPostBack == false)
        {
            usename1.Value = Session["userbm"].ToString();
            GridView1.PageSize = 10;
            LoadData();
            DataSet ds1 = ep.GetList("*", "t_biao2", "zhiye_id like '" + SqlText(Session["zhiye_id"].ToString()) + "!%' order by id desc");
            string ids = ds1.Tables[0].Rows[0]["textfield435"].ToString();
            DataSet ds2 = ep.GetList("*", "t_biao2", "id not in (" + ids + ") and  zhiye_id like '" + SqlText(Session["zhiye_id"].ToString()) + "!%' order by id desc");

            if (ds2.Tables[0].Rows.Count > 0)
            {
                string str1 = ep.runsql("insert into t_huiyuanks (userid_id,textfield2,textfield431,textfield432,textfield433,textfield434) select userid_id," + Session["userb_id"].ToString() + ",textfield104,'根据罚款抵充','',getdate() from t_biao6 where userid_id='-" + SqlText(Session["userb_id"].ToString()) + "' and textfield435=0");

                SqlParameter[] param3 = new SqlParameter[3];
                param3[0] = new SqlParameter("@g_userid", Session["userb_id"].ToString());
                param3[1] = new SqlParameter("@g_zhiyeid", Session["zhiye_id"].ToString());
                param3[2] = new SqlParameter("@cgmoney", "0");
                ep.RunPro("Update_userMoney", param3);

            }
        }
    }
    protected void Submit1_ServerClick(object sender, EventArgs e)
    {
        string str = ep.runsql("insert into t_huiyuanks(userid_id,textfield2,textfield431,textfield432,textfield433,textfield434) values('-" + SqlText(Session["userb_id"].ToString()) + "','" + SqlText(AccountInput.Value) + "','系统内部','',0,getdate())");
        if (str == "1")
        {
            SqlParameter[] param3 = new SqlParameter[3];
            param3[0] = new SqlParameter("@g_userid", Session["userb_id"].ToString());
            param3[1] = new SqlParameter("@g_zhiyeid", Session["zhiye_id"].ToString());
            param3[2] = new SqlParameter("@cgmoney", "0");
            ep.RunPro("Update_userMoney", param3);
            LoadData();
        }
        else
        {
            ep.ExeEvalAndResponseWrite("alert('添加失败！');", true);
        }
    }
    public void LoadData()
    {
        DataSet ds2 = ep.GetList("money", "t_biao6", "userid_id='" + SqlText(Session["userb_id"].ToString()) + "'");
        lb_money.Text = ds2.Tables[0].Rows[0][0].ToString();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        this.GridView1.PageIndex = e.NewPageIndex;
        LoadData();
    }
    protected void bt_click(object sender, EventArgs e)
    {
        string ss = ep.runsql("insert into t_huiyuanks1(textfield1,textfield4,textfield5,userid_id,textfield3,stzb_id,textfield32,textfield31) values('-" + SqlText(Session["userb_id"].ToString()) + "','" + SqlText(StatusTextBox.Text.Trim()) + "',getdate(),'" + SqlText(Session["userb_id"].ToString()) + "','" + SqlText(MessageLabel.Text.Trim()) + "'," + OrderIdTextBox.Text.Trim() + ",'" + SqlText(userb_idV0.Text.Trim()) + "','" + SqlText(new CommonV2().GetNetworkUserIP()) + "')");
        if (ss == "1")
        {
            string id = ep.runsql1("select top 1 id from t_huiyuanks1 where textfield1='-" + SqlText(Session["userb_id"].ToString()) + "' order by id desc");
            Response.Redirect("payment/form_13.aspx?uzhb_id=" + id + "&flag=" + bbstzb_nameV1.SelectedIndex + "");
        }
        else
        {
            Response.Write("<script>alert('添加失败');window.history.go(-1);</script>");
        }
    }
}
