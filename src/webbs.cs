/*
 * Shared helpers for pages. The script methods only return script text, which callers assign to a
 * label such as xx. The list fillers all go through rows(), which loads and sorts a table, and
 * fill(), which writes the items. Paging wraps a DataTable in a PagedDataSource and also writes
 * the page links and counters. The mail, upload, download and URL helpers work on the current
 * HttpContext, so they only work inside a request.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
///webbs 页面公用方法：脚本提示、下拉列表、分页、邮件、上传下载
/// </summary>
public class webbs
{
    public webbs()
    {
    }
    static HttpContext cx { get { return HttpContext.Current; } }
    /// <summary>
    /// Null becomes empty, and JavaScriptStringEncode escapes quotes, backslashes and control
    /// characters, so the text stays inside the single-quoted literals below.
    /// </summary>
    static string js(string s) { return HttpUtility.JavaScriptStringEncode(s ?? ""); }

    #region 脚本
    /// <summary>提示后返回上一页</summary>
    public static string ShowWindow(string msg)
    {
        // history.back runs after the alert closes. After a postback this returns the browser to
        // the page as it was before the form was submitted.
        return "<script>alert('" + js(msg) + "');history.back();</script>";
    }
    /// <summary>提示后转到url</summary>
    public static string ShowWindow(string msg, string url)
    {
        return "<script>alert('" + js(msg) + "');location.href='" + js(url) + "';</script>";
    }
    /// <summary>只提示</summary>
    public static string ShowWindow_noback(string msg)
    {
        return "<script>alert('" + js(msg) + "');</script>";
    }
    /// <summary>提示后关闭窗口</summary>
    public static string showwindows_colse(string msg)
    {
        return "<script>alert('" + js(msg) + "');window.close();</script>";
    }
    /// <summary>转到url</summary>
    public static string js_tourl(string url)
    {
        return "<script>location.href='" + js(url) + "';</script>";
    }
    /// <summary>历史记录前进/后退n步</summary>
    public static string js_back(int n)
    {
        // A negative n goes back that many steps and a positive n goes forward. n is an int, so it
        // needs no encoding.
        return "<script>history.go(" + n + ");</script>";
    }
    /// <summary>后退两步（回发后回到来源页）</summary>
    public static string js_back_2()
    {
        return js_back(-2);
    }
    /// <summary>给父窗口元素赋值（value已由调用方编码）</summary>
    public static string js_parent_Value(string id, string value)
    {
        return "<script>window.parent.document.getElementById('" + js(id) + "').value='" + value + "';</script>";
    }
    /// <summary>隐藏父窗口元素</summary>
    public static string js_parent_hide(string id)
    {
        return "<script>window.parent.document.getElementById('" + js(id) + "').style.display='none';</script>";
    }
    /// <summary>点击父窗口元素</summary>
    public static string js_parent_click(string id)
    {
        return "<script>window.parent.document.getElementById('" + js(id) + "').click();</script>";
    }
    /// <summary>红字提示</summary>
    public static string messgae(string msg)
    {
        // HtmlEncode makes any markup in msg show as plain text.
        return "<br><br><div align=center><font color=red >" + HttpUtility.HtmlEncode(msg) + "</font></div>";
    }
    #endregion

    #region 地址
    /// <summary>当前页地址（含参数）</summary>
    public static string url()
    {
        return cx.Request.RawUrl;
    }
    /// <summary>参数中有SQL注入字符时提示并结束</summary>
    public static void url_sql_replace()
    {
        string[] bad = { "'", "--", ";", "/*", "xp_", "exec ", "select ", "insert ", "update ", "delete ", "drop ", "union ", "declare ", "truncate " };
        foreach (string k in cx.Request.QueryString.AllKeys)
        {
            // Each value is lowercased, so the keyword list matches in any case. A match writes
            // the alert, and Response.End stops the request, which also ends both loops.
            string v = (cx.Request.QueryString[k] ?? "").ToLower();
            foreach (string b in bad)
            {
                if (v.IndexOf(b) != -1)
                {
                    cx.Response.Write(ShowWindow("参数中含有非法字符！"));
                    cx.Response.End();
                }
            }
        }
    }
    /// <summary>会员未登录时提示并转到首页</summary>
    public static void bqdangan_dlyz()
    {
        // An empty result from cookle_select for "username1" counts as not logged in.
        if (new WebContext().cookle_select("username1") == "")
        {
            // ToAbsolute resolves "~" against the application root, so the redirect works from a
            // page at any folder depth.
            cx.Response.Write(ShowWindow("请先登录！", VirtualPathUtility.ToAbsolute("~/index.aspx")));
            cx.Response.End();
        }
    }
    /// <summary>取网址内容，出错返回空</summary>
    public static string GetWebByUrl(string url)
    {
        try
        {
            HttpWebRequest rq = (HttpWebRequest)WebRequest.Create(url);
            // 10000 ms caps the wait for GetResponse. Any exception, including an error status, a
            // bad address or a timeout, gives "". The body is always read as UTF-8.
            rq.Timeout = 10000;
            using (WebResponse rs = rq.GetResponse())
            using (StreamReader sr = new StreamReader(rs.GetResponseStream(), Encoding.UTF8))
            {
                return sr.ReadToEnd();
            }
        }
        catch
        {
            return "";
        }
    }
    #endregion

    #region 列表
    static void fill(ListControl c, DataView v, string valueCol, string textCol, string first)
    {
        // The old items are cleared first. A non-null first adds a leading item whose value is
        // empty. A DBNull cell becomes an empty string through ToString.
        c.Items.Clear();
        if (first != null)
        {
            c.Items.Add(new ListItem(first, ""));
        }
        foreach (DataRowView r in v)
        {
            c.Items.Add(new ListItem(r[textCol].ToString(), r[valueCol].ToString()));
        }
    }
    /// <summary>表的行（key=keyvalue），按 表_order（没有则按 表_id）排序</summary>
    static DataView rows(string table, string key, string keyvalue, string orderby)
    {
        orderby = (orderby ?? "").Trim();
        // A leading "order by" is tested in any case and cut off, so the bare sort clause remains.
        // For example, " ORDER BY store_name desc" becomes "store_name desc".
        if (orderby.ToLower().StartsWith("order by"))
        {
            orderby = orderby.Substring(8).Trim();
        }
        DataTable dt = DataAccess2.select_table(table, "*", key, keyvalue, "", orderby == "" ? table + "_id" : orderby);
        DataView v = new DataView(dt);
        // With no sort given, the query sorts by table_id. If the table also has a table_order
        // column, the view re-sorts in memory by order and then by id, for example
        // "store_order,store_id".
        if (orderby == "" && dt.Columns.Contains(table + "_order"))
        {
            v.Sort = table + "_order," + table + "_id";
        }
        return v;
    }
    /// <summary>用表（表_id值，表_name文字）填下拉框</summary>
    public static void dropdown(ListControl ddl, string table, string key, string keyvalue)
    {
        dropdown(ddl, table, key, keyvalue, "", null);
    }
    /// <summary>同上，首项为first（值为空）</summary>
    public static void dropdown(ListControl ddl, string table, string key, string keyvalue, string first)
    {
        dropdown(ddl, table, key, keyvalue, "", first);
    }
    /// <summary>同上，带排序（"order by ..."）</summary>
    public static void dropdown(ListControl ddl, string table, string key, string keyvalue, string orderby, string first)
    {
        // The table must have table_id and table_name columns, otherwise reading a row by column
        // name throws.
        fill(ddl, rows(table, key, keyvalue, orderby), table + "_id", table + "_name", first);
    }
    /// <summary>填单选列表</summary>
    public static void rbl_inti(ListControl rbl, string table, string key, string keyvalue)
    {
        dropdown(rbl, table, key, keyvalue, "", null);
    }
    /// <summary>填复选列表</summary>
    public static void cbl_inti(ListControl cbl, string table, string key, string keyvalue)
    {
        dropdown(cbl, table, key, keyvalue, "", null);
    }
    /// <summary>用DataTable填下拉框：第一列值，第二列文字</summary>
    public static void ddl_bing(DataTable dt, ListControl ddl)
    {
        // A table with one column uses it for both the value and the text.
        fill(ddl, new DataView(dt), dt.Columns[0].ColumnName, dt.Columns[dt.Columns.Count > 1 ? 1 : 0].ColumnName, null);
    }
    /// <summary>查询用下拉框：1日期 2时段(--午/晚--分组) 3分店及其大厦 4订单状态 5分店</summary>
    public static void dropdowncx(ListControl ddl, int type)
    {
        if (type == 1)
        {
            fill(ddl, rows(_table.date, "", "", ""), DateColumns.date_name, DateColumns.date_name, null);
            return;
        }
        if (type == 4)
        {
            fill(ddl, rows(_table.orderztb, "", "", ""), OrderStatusColumns.orderztb_id, OrderStatusColumns.orderztb_name, "全部状态");
            return;
        }
        // Type 2 returns inside its own block. Type 3 adds each store's buildings under it. Any
        // other type, 5 included, gets the plain store list.
        ddl.Items.Clear();
        if (type == 2)
        {
            ddl.Items.Add(new ListItem("全部时段", ""));
            DataView t = rows(_table.dtime, "", "", "");
            foreach (DataRowView g in rows(_table.dtime1, "", "", ""))
            {
                ddl.Items.Add(new ListItem("--" + g[_dtime1.dtime1_name] + "--", g[_dtime1.dtime1_id].ToString()));
                foreach (DataRowView r in t)
                {
                    // Both sides go through ToInt, so "1" and 1 match. A time slot whose group
                    // value is not numeric only falls under a group whose id is 0.
                    if (ToInt(r[_dtime.dtime_swxw]) == ToInt(g[_dtime1.dtime1_id]))
                    {
                        ddl.Items.Add(new ListItem(r[_dtime.dtime_name].ToString(), r[_dtime.dtime_name].ToString()));
                    }
                }
            }
            return;
        }
        ddl.Items.Add(new ListItem("全部分店", ""));
        // The buildings are loaded once and scanned again for each store.
        DataView ds = type == 3 ? rows(_table.storeds, "", "", "") : null;
        foreach (DataRowView s in rows(_table.store, "", "", ""))
        {
            string id = s[_store.store_id].ToString();
            ddl.Items.Add(new ListItem(type == 3 ? "--" + s[_store.store_name] + "--" : s[_store.store_name].ToString(), id));
            if (ds == null) continue;
            foreach (DataRowView d in ds)
            {
                if (d[_storeds.store_id].ToString() == id)
                {
                    ddl.Items.Add(new ListItem(d[_storeds.storeds_name].ToString(), d[_storeds.storeds_id].ToString()));
                }
            }
        }
    }
    /// <summary>日期下拉框前面补上之前的n天（n为负数），并选中今天</summary>
    public static void ddl_date(ListControl ddl, int n)
    {
        DateTime today = DateTime.Now.Date;
        // When n is 0 or more, nothing is added. Each day goes in at index 0, so with n = -2 the
        // list starts with two days ago and then yesterday. Items use DateTime.ToString(), so
        // today is selected only if existing items use that same text.
        for (int i = -1; i >= n; i--)
        {
            string d = today.AddDays(i).ToString();
            if (ddl.Items.FindByValue(d) == null)
            {
                ddl.Items.Insert(0, new ListItem(d, d));
            }
        }
        ddl_select(ddl, today.ToString(), "");
    }
    /// <summary>按值（找不到再按文字）选中一项</summary>
    public static void ddl_select(ListControl ddl, string value, string text)
    {
        ListItem li = ddl.Items.FindByValue(value ?? "");
        if (li == null && !string.IsNullOrEmpty(text))
        {
            li = ddl.Items.FindByText(text);
        }
        if (li != null)
        {
            // A DropDownList cannot render two selected items, so the old selection is cleared
            // first. If nothing matches, the current selection stays.
            ddl.ClearSelection();
            li.Selected = true;
        }
    }
    /// <summary>按值（找不到再按文字）删除一项</summary>
    public static void ddl_remove(ListControl ddl, string value, string text)
    {
        ListItem li = ddl.Items.FindByValue(value ?? "");
        if (li == null && !string.IsNullOrEmpty(text))
        {
            li = ddl.Items.FindByText(text);
        }
        if (li != null)
        {
            // An item that cannot be found is ignored.
            ddl.Items.Remove(li);
        }
    }
    #endregion

    #region 分页
    static PagedDataSource page_ds(DataTable dt, int page, int size)
    {
        PagedDataSource pds = new PagedDataSource();
        pds.DataSource = new DataView(dt);
        pds.AllowPaging = true;
        // PageSize is set before PageCount is read, because the count depends on it. With 25 rows
        // and size 10, PageCount is 3. Page 5 then gives index 2, page 0 gives index 0, and an
        // empty table also gives index 0.
        pds.PageSize = size < 1 ? 10 : size;
        pds.CurrentPageIndex = Math.Max(0, Math.Min(page, pds.PageCount) - 1);
        return pds;
    }
    /// <summary>Repeater 显示第pageindex页（从1起）</summary>
    public static void pager(DataTable dt, Repeater rp, int pageindex, int pagesize)
    {
        rp.DataSource = page_ds(dt, pageindex, pagesize);
        rp.DataBind();
    }
    static void link(Control a, string href)
    {
        // Controls of any other type are left unchanged. A null href leaves the link without a
        // target, which is how the first and last pages disable their previous and next links.
        if (a is HtmlAnchor) ((HtmlAnchor)a).HRef = href;
        else if (a is HyperLink) ((HyperLink)a).NavigateUrl = href;
    }
    /// <summary>
    /// 表|每页数量|记录数|页码(从1起)|转到页DDL|页码|总页数|上一页|下一页|Repeater|页面地址|每页数量DDL；
    /// 翻页链接与转到页都用 url&amp;page=n
    /// </summary>
    public static void rp_sx(DataTable dt, int pageSize, ITextControl itemcount, int page, ListControl ddl_page, ITextControl pageindex,
        ITextControl pagecount, Control prepage, Control nextpage, Repeater rp, string url, ListControl pagets)
    {
        PagedDataSource pds = page_ds(dt, page, pageSize);
        rp.DataSource = pds;
        rp.DataBind();
        // n is at least 1, so an empty table shows page 1 of 1 and one item in the page list.
        int p = pds.CurrentPageIndex + 1, n = Math.Max(1, pds.PageCount);
        itemcount.Text = dt.Rows.Count.ToString();
        pageindex.Text = p.ToString();
        pagecount.Text = n.ToString();
        // For example, "list.aspx?key=a" becomes "list.aspx?key=a&page=", and "list.aspx" becomes
        // "list.aspx?page=".
        string u = url + (url.IndexOf('?') == -1 ? "?" : "&") + "page=";
        link(prepage, p > 1 ? u + (p - 1) : null);
        link(nextpage, p < n ? u + (p + 1) : null);
        ddl_page.Items.Clear();
        for (int i = 1; i <= n; i++)
        {
            ddl_page.Items.Add(i.ToString());
        }
        // p always lies between 1 and n, so this value exists among the items just added.
        ddl_page.SelectedValue = p.ToString();
        // Changing the page list navigates straight to the base address plus the chosen page
        // number, without a postback.
        ddl_page.Attributes["onchange"] = "location.href='" + js(u) + "'+this.value;return;";
        // A page size missing from pagets leaves its selection unchanged. A size below 1 appears
        // there as 10.
        ddl_select(pagets, pds.PageSize.ToString(), "");
    }
    #endregion

    #region 其它
    /// <summary>MD5（与FormsAuthentication的MD5相同，大写十六进制）</summary>
    public static string md5(string s)
    {
#pragma warning disable 618
        return System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(s, "MD5");
#pragma warning restore 618
    }
    /// <summary>count位随机数字</summary>
    public static string random(int count)
    {
        return sqlcomm.random(count);
    }
    /// <summary>min到max之间的随机数</summary>
    public static string random(int min, int max)
    {
        // max + 1 makes max itself reachable, so random(1, 6) gives "1" to "6". Seeding from a new
        // Guid keeps calls made in quick succession from repeating a time-based seed.
        return new Random(Guid.NewGuid().GetHashCode()).Next(min, max + 1).ToString();
    }
    /// <summary>转成整数，失败为0</summary>
    public static int ToInt(object o)
    {
        // A bool's "True" text would not parse, so it is mapped to 1 or 0 here. DBNull, an empty
        // string and "12.5" all give 0, and " 7 " gives 7.
        if (o is bool) return (bool)o ? 1 : 0;
        int i;
        return o != null && int.TryParse(o.ToString().Trim(), out i) ? i : 0;
    }
    /// <summary>今天是星期几</summary>
    public static string dayofweek()
    {
        // DayOfWeek counts Sunday as 0, so the characters run from Sunday to Saturday.
        return "星期" + "日一二三四五六"[(int)DateTime.Now.DayOfWeek];
    }
    /// <summary>xxkgb设置行（按xxkgb_id）的xxkgb_text</summary>
    internal static string xxkgb_text(string id)
    {
        // Each call reads the whole xxkgb table and scans it. An id that is not found gives "".
        // adminsend makes four such calls.
        foreach (DataRow r in DataAccess2.select_table(_table.xxkgb, "*", "", "", "", SystemSwitchColumns.xxkgb_id).Rows)
        {
            if (r[SystemSwitchColumns.xxkgb_id].ToString() == id) return r[SystemSwitchColumns.xxkgb_text].ToString().Trim();
        }
        return "";
    }
    /// <summary>用网站邮箱发送HTML邮件（xxkgb：1地址 2用户名 3密码 8smtp[:端口]），成功返回true</summary>
    public static bool adminsend(string body, string title, string to)
    {
        try
        {
            string from = xxkgb_text("1"), user = xxkgb_text("2"), pwd = xxkgb_text("3"), smtp = xxkgb_text("8");
            int port = 25, k = smtp.LastIndexOf(':');
            // "host:587" splits into host and 587. Without a colon, or when the part after it is
            // not a number, the port is 25 and smtp stays whole. The else branch is needed because
            // a failed TryParse sets port to 0.
            if (k != -1 && int.TryParse(smtp.Substring(k + 1), out port)) smtp = smtp.Substring(0, k);
            else port = 25;
            // Setting 1 is the sender address only when it contains "@". Otherwise the user name
            // from setting 2 is used. Any failure in building or sending returns false without the
            // exception.
            MailMessage m = new MailMessage(from.IndexOf('@') != -1 ? from : user, to.Trim(), title, body);
            m.IsBodyHtml = true;
            m.BodyEncoding = m.SubjectEncoding = Encoding.UTF8;
            SmtpClient c = new SmtpClient(smtp, port);
            if (user != "") c.Credentials = new NetworkCredential(user, pwd);
            c.Send(m);
            return true;
        }
        catch
        {
            return false;
        }
    }
    /// <summary>上传图片到文件夹，返回文件名，失败返回空</summary>
    public static string wjsc(ref FileUpload fu, string folder)
    {
        // Backslashes become slashes, so a full client path such as C:\pics\a.jpg reduces to a.jpg
        // on any platform. With no file, the name and extension are empty, so the check below
        // returns "".
        string name = fu.HasFile ? Path.GetFileName(fu.FileName.Replace('\\', '/')) : "";
        string ext = Path.GetExtension(name).ToLower();
        if (Array.IndexOf(new[] { ".jpg", ".jpeg", ".gif", ".png", ".bmp" }, ext) == -1) return "";
        // A relative folder resolves against the process working directory. A file with the same
        // name is overwritten by SaveAs.
        folder = Path.GetFullPath(folder.Replace('\\', '/'));
        Directory.CreateDirectory(folder);
        fu.SaveAs(Path.Combine(folder, name));
        return name;
    }
    static string local(string path)
    {
        // A path is kept as given if it exists. Otherwise its backslashes become slashes, so
        // Windows-style paths can be found where "/" is the separator.
        return File.Exists(path) ? path : path.Replace('\\', '/');
    }
    /// <summary>删除文件</summary>
    public static void file_delete(string path)
    {
        path = local(path);
        if (File.Exists(path)) File.Delete(path);
    }
    /// <summary>把文件作为附件发给浏览器</summary>
    public static void FileDownloadByFullName(string path)
    {
        path = local(path);
        HttpResponse rs = cx.Response;
        if (!File.Exists(path))
        {
            // If the file is missing, only the alert is written and the page renders as normal.
            rs.Write(ShowWindow("文件不存在！"));
            return;
        }
        // Clear drops any buffered page output before the file is sent. The name is URL-encoded as
        // UTF-8 so non-ASCII names survive in the header. TransmitFile sends the file without
        // loading it into memory, and End stops the rest of the page.
        rs.Clear();
        rs.ContentType = "application/octet-stream";
        rs.AddHeader("Content-Disposition", "attachment; filename=" + HttpUtility.UrlEncode(Path.GetFileName(path), Encoding.UTF8));
        rs.TransmitFile(path);
        rs.End();
    }
    /// <summary>下载数据库备份文件</summary>
    public static void bqdateback_filedown(string path)
    {
        FileDownloadByFullName(path);
    }
    #endregion
}
