/*
 * Reads paging values from the request, derives the total page count and configures the
 * clickPagerJS pager control. Missing or unparsable numbers fall back to defaults, and the
 * previous/next labels can be replaced by request text or by images.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Handlers_Pager : System.Web.UI.Page
{
    protected AspNetControlPager.ClickPagerJavascript clickPagerJS;

    protected void Page_Load(object sender, EventArgs e)
    {

        int counts = 100;//总记录数
        int pagesize = 10;//每页显示数量
        int pageindex = 0;//当前页码
        int totalpage = 99;//总页数
        int pagezone = 6;//页码区域大小


        #region 传pagesize参数

        //页大小
        if (!string.IsNullOrEmpty(Request["pagesize"]))
        {
            try
            {
                // A non-numeric or out-of-range value makes int.Parse throw, so the default of 10
                // is restored.
                pagesize = int.Parse(Request["pagesize"]);
            }
            catch
            {
                pagesize = 10;
            }

        }

        #endregion

        #region 传counts参数

        //总记录数
        if (!string.IsNullOrEmpty(Request["counts"]))
        {
            try
            {
                // The page count is rounded up, for example 95 records at 10 per page gives 95 /
                // 10 + 1 = 10 pages.
                counts = int.Parse(Request["counts"]);

                //总页数
                if (counts % pagesize == 0)
                {
                    totalpage = counts / pagesize;
                }
                else
                {
                    totalpage = counts / pagesize + 1;
                }
            }
            catch
            {
                // A pagesize of 0 makes the modulo throw here, and so does a bad counts value, so
                // the page count falls back to 99.
                totalpage = 99;
            }
        }

        #endregion

        #region 传pageindex参数

        //当前页码
        if (!string.IsNullOrEmpty(Request["pageindex"]))
        {
            try
            {
                // The value is taken as 1-based, since the control receives pageindex - 1; the
                // default 0 becomes -1.
                pageindex = int.Parse(Request["pageindex"]);
            }
            catch
            {
                pageindex = 0;
            }
        }

        #endregion

        //页码插件属性设置
        clickPagerJS.PageIndex = pageindex - 1;
        clickPagerJS.PageSize = pagesize;
        clickPagerJS.TotalPageCount = totalpage;
        clickPagerJS.PageZone = pagezone;
        clickPagerJS.UrlParam = "";
        clickPagerJS.CustomFunctionName = "pager_pageindex";
        clickPagerJS.IsShowNextAndPrevious = true;
        clickPagerJS.IsShowEllipsis = true;
        clickPagerJS.PreviousText = "上一页";
        clickPagerJS.NextText = "下一页";

        if (!String.IsNullOrEmpty(Request["NextText"]))
        {
            // Encoded so that markup characters in the query value appear as literal text.
            clickPagerJS.NextText = HttpUtility.HtmlEncode(Request["NextText"]);
        }

        if (!String.IsNullOrEmpty(Request["PreviousText"]))
        {
            clickPagerJS.PreviousText = HttpUtility.HtmlEncode(Request["PreviousText"]);
        }

        // This runs after the request label overrides, so img=1 takes precedence over them.
        if (Request["img"] == "1")
        {
            clickPagerJS.PreviousText = "<img src=\"../images/book/resultset_previous.gif\" alt=\"上一页\" title=\"上一页\" />";
            clickPagerJS.NextText = "<img src=\"../images/book/resultset_next.gif\" alt=\"下一页\" title=\"下一页\" />";
            clickPagerJS.CssClass = "left-3-2";
        }
    }
}
