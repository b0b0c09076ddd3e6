/*
 * Lists stored messages in a repeater on the first request, and on submit copies the request's id
 * into a hidden field, hands the messageV1 control to webcomm.insert, then redirects.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.ServiceModel.Syndication;
using System.Xml.Serialization;
using System.Data.SqlClient;
/// <summary>
/// Comment 的摘要说明
/// </summary>
public class Comment : System.Web.UI.Page
{
    protected Repeater rp;
    protected TextBox Message_nameV0;
    protected RequiredFieldValidator rq3;
    protected DropDownList message_typeV1;
    protected RequiredFieldValidator rq2;
    protected HiddenField store_idVD;
    protected TextBox message_textV0;
    protected RequiredFieldValidator rq4;
    protected HtmlGenericControl messageV1;
    protected Button Button1;

    public int row;
    private WebContext f = new WebContext();



    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding only on the first request stops postbacks from reloading the data and replacing
        // the repeater's state.
        if (!IsPostBack)
        {
            BindData();//第一次加载数据绑定         
        }
    }

    //提交留言,插入数据
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The id is written before the insert call so it is set when messageV1 is passed on.
        store_idVD.Value = Request["id"];
        webcomm.insert(messageV1);
        // Redirecting after the insert means a browser refresh will not post the form again.
        Response.Redirect(webbs.url());




    }
    #region 加载数据

    private void BindData()
    {
       
        rp.DataSource =  f.messsage();
        rp.DataBind();

    }

    #endregion
}
