/*
 * Shows a table from f.GetVegTable, filtered by the "tj" query value, in the repeater rp, and
 * handles printing by writing a window.print() script into xx. On first load it copies the
 * HTML-encoded "text" value into key. The print=1 query value prints at once. Otherwise printing
 * takes two clicks: daying shows daying0, and daying0 hides both buttons and prints.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;



    public partial class admin_order_vegdy : System.Web.UI.Page
    {
        WebContext f = new WebContext();//引用自定义的类，用于对系统类操作
        public int row;
        protected void Page_Load(object sender, EventArgs e)
        {
            Session1.Flag = "001";//权限验证    
            // Runs only on the first request, so postbacks keep control state without rebinding
            // rp.
            if (!IsPostBack)
            {
                if (Request["text"] != null)
                {
                    key.Text = HttpUtility.HtmlEncode(Request["text"]);
                }
                if (Request["print"] != null && Request["print"] == "1")
                {
                    xx.Text = "<script>window.print()</script>";
                    // Hiding both buttons keeps them out of the printed page.
                    daying.Visible = false;
                    daying0.Visible = false;
                }
                sx();
            }
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        public void sx()
        {
            // The raw "tj" value is passed on, and is null when the query omits it.
            rp.DataSource = f.GetVegTable(Request["tj"]);
            rp.DataBind();
        }
        protected void daying_Click(object sender, EventArgs e)
        {
            daying.Visible = false;
            daying0.Visible = true;
        }
        protected void daying0_Click(object sender, EventArgs e)
        {
            daying.Visible = false;
            daying0.Visible = false;
            xx.Text = "<script>window.print()</script>";
        }

        /// <summary>
        /// Shows both print buttons again.
        /// </summary>
        protected void Button3_Click(object sender, EventArgs e)
        {
            daying.Visible = true;
            daying0.Visible =true ;
        }

    }
