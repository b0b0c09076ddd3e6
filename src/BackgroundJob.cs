/*
 * Builds an HTML mail body from the HTML-encoded site text followed by each databack row's date
 * and path, highest databack_id first, or "无" when there are none. It sends the body with
 * webbs.adminsend.
 */
using System;
using System.Data;
using System.Text;
using System.Web;

/// <summary>
///BackgroundJob 定时任务（WebContext.dateupdate 每周六调用）
/// </summary>
public class BackgroundJob
{
    public BackgroundJob()
    {
    }
    /// <summary>把站点信息和数据库备份记录（databack）发到网站邮箱</summary>
    public void cbb(string site)
    {
        // Any exception from the query or the send is swallowed, so the caller gets no sign of
        // failure.
        try
        {
            StringBuilder sb = new StringBuilder(HttpUtility.HtmlEncode(site) + "<br/>数据库备份记录：<br/>");
            DataTable dt = DataAccess2.select_table(_table.databack, "*", "", "", "", _databack.databack_id + " desc");
            foreach (DataRow r in dt.Rows)
            {
                sb.Append(HttpUtility.HtmlEncode(r[_databack.databack_date] + "  " + r[_databack.databack_path]) + "<br/>");
            }
            if (dt.Rows.Count == 0)
            {
                sb.Append("无<br/>");
            }
            webbs.adminsend(sb.ToString(), webbs.xxkgb_text("4") + "备份记录", webbs.xxkgb_text("1"));
        }
        catch
        {
        }
    }
}
