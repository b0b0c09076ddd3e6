/*
 * Wraps the current HTTP request for the ordering pages. It reads the client IP, Session,
 * Application and cookie values, writes URL-encoded cookies, and passes most calls straight to
 * sqlcomm or DataAccess2, adding the client IP where the data call takes one. A few methods do
 * their own work: xx_update copies a whole table into Application under keys built from table
 * name, row index and column name, and dateupdate and ValidateDc later read values back by keys of
 * that same shape. BuildVegOptionsHtml builds HTML select lists, and dateupdate runs housekeeping
 * whenever the stored date is not today. Every member uses HttpContext.Current, so it only works
 * while a request is being handled.
 */
using System;
using System.Web;

/// <summary>
///WebContext 的摘要说明
/// </summary>
public class WebContext
{
    /// <summary>
    /// Holds no fields; every member reads HttpContext.Current afresh, so any instance behaves the
    /// same as another.
    /// </summary>
    public WebContext()
    {
    }
    /// <summary>
    /// 点餐区的ip
    /// </summary>
    public string ClientIp()
    {
        return System.Web.HttpContext.Current.Request.UserHostAddress;
    }
    /// <summary>
    /// session赋值
    /// </summary>
    public object session(string id)
    {
        // The Session indexer returns null for an unknown key, so callers must handle null before
        // converting.
        return HttpContext.Current.Session[id];
    }
    /// <summary>
    /// application赋值
    /// </summary>
    public object application(string id)
    {
        // The Application indexer returns null for an unknown key; callers here call ToString on
        // the result, so the key must already be loaded, for example by xx_update.
        return HttpContext.Current.Application[id];
    }
    /// <summary>
    /// cookle显示
    /// </summary>
    /// <param name="cookle_id"></param>
    /// <returns></returns>
    public string cookle_select(string cookle_id)
    {
        // Returns an empty string both when the browser reports no cookie support and when the
        // cookie is absent, so callers cannot tell these cases from a stored empty value.
        if (HttpContext.Current.Request.Browser.Cookies)
        {

            if (HttpContext.Current.Request.Cookies[cookle_id] != null)
            {
                // Decodes because cookle_init URL-encodes on write, so text with separators or
                // non-ASCII characters comes back unchanged.
                return HttpContext.Current.Server.UrlDecode(HttpContext.Current.Request.Cookies[cookle_id].Value);
            }
            else
            {
                return "";
            }
        }
        else
        {
            return "";
        }
    }
    /// <summary>
    /// cookle_insert
    /// </summary>
    public void cookle_init(string cookle_id, string cookle_text, int minutcount)
    {
        // The presence test looks at the incoming request, and the removal acts on the outgoing
        // response collection, so the response carries only the cookie added below under this
        // name.
        if (HttpContext.Current.Request.Cookies[cookle_id] != null)
        {
            HttpContext.Current.Response.Cookies.Remove(cookle_id);
        }
        HttpCookie objCookie = new HttpCookie(cookle_id, HttpContext.Current.Server.UrlEncode(cookle_text));
        // Expiry is server local time plus minutcount: 40 at 10:00 gives 10:40, 500000 minutes is
        // about 347 days, and 0 (used by admincz.login_out) expires the cookie at once.
        objCookie.Expires = System.DateTime.Now.AddMinutes(minutcount);
        HttpContext.Current.Response.Cookies.Add(objCookie);
    }

    /// <summary>
    /// ip和主机名
    /// </summary>
    public string ip_name()
    {
        // Joins the full request URL, the client host name and the URL host with '!' between them;
        // dateupdate passes this string to BackgroundJob.cbb on Saturdays.
        return HttpContext.Current.Request.Url + "!" + HttpContext.Current.Request.UserHostName + "!" + HttpContext.Current.Request.Url.Host;
    }
    /// <summary>
    /// 刷新表中所有数据
    /// </summary>
    /// <param name="tablename"></param>
    public void xx_update(string tablename)
    {
        System.Data.DataTable dt = new System.Data.DataTable();
        dt = DataAccess2.select_table(tablename);
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            for (int j = 0; j < dt.Columns.Count; j++)
            {
                // Every cell is stored as a string under table name + row index + column name, so
                // row 5 of table xtxxb, column xtxxb_text, becomes key "xtxxb5xtxxb_text", the key
                // dateupdate reads. Row indexes follow the order select_table returns, so the keys
                // of a row change if the rows change and the table is cached again.
                HttpContext.Current.Application[tablename + i.ToString() + dt.Columns[j].ColumnName] = dt.Rows[i][j].ToString();
            }
        }
    }
    /// <summary>
    /// 点菜页面头部显示
    /// </summary>
    public string GetStoreGreeting(string store_id)
    {
        // Combines the store name, today's long date in the current culture and the text from
        // webbs.dayofweek.
        return DataAccess2.select_one("store", "store_name", store_id) + "  今天是" + DateTime.Now.ToLongDateString() + "  " + webbs.dayofweek();
    }
    /// <summary>
    /// 备份sql数据库
    /// </summary>
    public string backup_sql(string datapath)
    {
        return sqlcomm.backup_sql(datapath);
    }

    #region 菜啊的附加

    /// <summary>
    /// 显示菜啊的附加
    /// </summary>
    /// <returns></returns>
    public System.Data.DataTable bqvegfj_select(string vegfj_id)
    {
        // vegfj_id goes inside IN(...) as given, so it must already be a comma-separated id list
        // that SQL accepts.
        string sql_tj = " and vegfj_id in(" + vegfj_id + ")";
        return DataAccess2.select_table("vegfj", "", "", sql_tj);
    }
    /// <summary>
    /// 菜啊附加
    /// </summary>
    public string BuildVegOptionsHtml(string store_id, string date, string vegfj_id, string time, string vegptz_id)
    {
        string vegfj_value = "";
        string and_col = "";
        string hls = "";
        string tableStr = "";
        // For each add-on row, the row's id list is turned into one select of dishes that are
        // still available; the selects are joined into one HTML string, and an empty table yields
        // "".
        System.Data.DataTable dtfj = bqvegfj_select(vegfj_id);
        for (int i = 0; i < dtfj.Rows.Count; i++)
        {
            vegfj_value = dtfj.Rows[i]["vegfj_value"].ToString();
            if (vegfj_value.EndsWith(","))
            {
                // Drops one trailing comma so the quoting below adds no empty id.
                vegfj_value = vegfj_value.Substring(0, vegfj_value.Length - 1);
            }
            // Quotes each id for the IN list: "1,2,3," becomes "1,2,3" and then "'1','2','3'".
            vegfj_value = "'" + vegfj_value.Replace(",", "','") + "'";
            // time "1" keeps dishes with dxw_leftcount above zero, and "0" keeps those with
            // dsw_leftcount above zero; any other value adds no count filter.
            if (time.Trim() == "1")
            {
                and_col = " and dxw_leftcount > 0 ";
            }
            else if (time.Trim() == "0")
            {
                and_col = " and dsw_leftcount > 0 ";
            }
            System.Data.DataTable dt = sqlcomm.bveg_caifj(store_id, date, and_col, " and a.veg_id in(" + vegfj_value + ")");
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                // Each option is put in front of the earlier ones, so options appear in the
                // reverse of the row order returned.
                hls = "<option   value=\"" + dt.Rows[j]["veg_id"] + "\">" + dt.Rows[j]["veg_name"] + "</option>" + hls;
            }
            if (hls != "")
            {
                // The select name is "hls" followed by vegptz_id, so every group built in one call
                // carries the same name.
                hls = "<select  style=\"width:auto;height:20px;\" name=\"hls" + vegptz_id + "\" class=\"mmm\">" + hls + "</select>";
            }
            else
            {
                // If any add-on group has no available dish, the whole result becomes "", and
                // groups already built are discarded.
                tableStr = "";
                break;
            }
            // Groups are also prepended, so the last add-on row's select comes first.
            tableStr = hls + tableStr;
            // Cleared so the next group starts with no options.
            hls = "";

        }
        return tableStr;
    }
    #endregion
    /// <summary>
    /// 时间更新，同时查当前的订单是否过期
    /// </summary>
    public void dateupdate()
    {
        System.Collections.Hashtable ht = new System.Collections.Hashtable();
        System.Data.DataTable dt = new System.Data.DataTable();
        webbs wbs = new webbs();
        // Housekeeping runs whenever the date stored in row "1" of table date is not today;
        // Convert.ToDateTime throws if that value is not a date.
        if (DateTime.Now.Date != Convert.ToDateTime(DataAccess2.select_one("date", "date_name", "1")).Date)
        {
            string count = "1";
            if (count != "1")
            {
                HttpContext.Current.Response.Write(count);
                HttpContext.Current.Response.End();
            }
            else
            {
                sqlcomm.dateupdate();
                // Mails all users when the webbs.dayofweek text contains the cached xtxxb row 5
                // text; IndexOf of an empty string returns 0, so an empty cached value matches
                // every day. xx_update must have cached xtxxb and xxkgb first, or ToString on null
                // throws.
                if (webbs.dayofweek().IndexOf(application("xtxxb5xtxxb_text").ToString()) != -1)
                {
                    admin_sendMail(HttpContext.Current.Request.Url.Host + "<br/>" + application("xtxxb5xtxxb_sm").ToString(), application("xxkgb3xxkgb_text").ToString());
                }

                BackgroundJob cbb1 = new BackgroundJob();
                //周六发送备份记录
                if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
                {
                    // On Saturdays, ip_name is passed to BackgroundJob.cbb.
                    cbb1.cbb(ip_name());
                }

                // Today's date as short-date text in the current culture; the vegsell comparisons
                // below match stored text, so stored dates must use the same format.
                string time = DateTime.Now.ToShortDateString();
                // Orders in state "6" are deleted before the scan below.
                DataAccess2.delete(_table.orderb, _orderb.orderztb_id, "6");

                dt = DataAccess2.select_table(_table.orderb);
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Orders in state "4" dated before today are set to state "5" with user "sys"
                    // and current state "4"; a null order date makes Convert.ToDateTime throw.
                    if (dt.Rows[j][_orderb.orderztb_id].ToString() == "4")
                    {
                        if (Convert.ToDateTime(dt.Rows[j][_orderb.orderb_date]) < DateTime.Now.Date)
                        {
                            bdingdan_zt_update("5", dt.Rows[j][_orderb.orderb_bm].ToString(), "sys",
                                "4");

                        }
                    }

                }
                // Runs only when the cached xxkgb row 5 xxkgb_value is "true" in any letter case.
                // If vegsell has no rows dated today, yesterday's rows are re-dated to today.
                if (application(_table.xxkgb + "5" + SystemSwitchColumns.xxkgb_value).ToString().ToLower() == "true")
                {
                    dt = DataAccess2.select_table(_table.vegsell, _vegsell.vegsell_date, time);
                    if (dt.Rows.Count == 0)
                    {
                        DataAccess2.update_one("update vegsell set vegsell_date='" + time + "' where vegsell_date='" + DateTime.Now.AddDays(-1).ToShortDateString() + "'");

                    }
                }
            }
        }
    }
    /// <summary>
    /// 删除菜啊（并且将它从所有包含这个菜名的菜品里删除,如果某个菜品只有这一个菜啊，只则菜品也删除）
    /// </summary>
    public string veg_delete(string up_sql)
    {
        return sqlcomm.veg_delete(up_sql);
    }

    /// <summary>
    /// 上市菜
    /// </summary>
    /// <param name="veg_id"></param>
    /// <param name="store_id"></param>
    public string bhveg_insert_store(string veg_id, string store_id)
    {
        return sqlcomm.bhveg_insert_store(veg_id, store_id);
    }
    /// <summary>
    /// 下市菜
    /// </summary>
    /// <param name="veg_id"></param>
    /// <param name="store_id"></param>
    public string bhveg_delete_store(string veg_id, string store_id)
    {
        return sqlcomm.bhveg_delete_store(veg_id, store_id);
    }

    /// <summary>
    /// 最新挂的单
    /// </summary>
    /// <returns></returns>
    public void vegsell1_insert()
    {
        sqlcomm.vegsell1_insert();
    }
    /// <summary>
    /// 产生操作记录
    /// </summary>
    /// <param name="datetime">日期</param>
    public void vegsell_insert(string datetime, string source_date)
    {
        sqlcomm.vegsell_insert(datetime, source_date);
    }
    /// <summary>
    /// 操作记录的时间往后增加1天
    /// </summary>
    /// <param name="datetime">增加的天数</param>
    public void vegsell_store(string datetime, string vegsell_date)
    {
        sqlcomm.vegsell_store(datetime, vegsell_date);
    }
    /// <summary>
    /// 恢复限量
    /// </summary>
    public void vegsell_dele(string storeid, string date)
    {
        sqlcomm.vegsell_dele(storeid, date);
    }
    /// <summary>
    /// 查找某个存储，菜品，日期的限量情况（每个时段的情况）
    /// </summary>
    /// <param name="store_id">存储id</param>
    /// <param name="veg_id">菜品id</param>
    /// <param name="date_name">日期</param>
    /// <returns></returns>
    public System.Data.DataTable bhvegsell(string store_id, string veg_id, string date_name)
    {
        return sqlcomm.bhvegsell(store_id, veg_id, date_name);
    }
    /// <summary>
    /// 删除操作记录(这个删除还有恢复功能，如果有操作记录，则恢复限量，如果没有操作记录，则在限量表中删除)
    /// </summary>
    /// <param name="store_id">存储的id</param>
    /// <param name="veg_id">菜品的</param>
    /// <param name="date_name">日期</param>
    public string bhvegsell_delete_sql(string store_id, string veg_id, string date_name,System.Web.UI.HtmlControls.HtmlGenericControl div)
    {

        // After the data call, the div is renamed and handed to webcomm.insert, and "1" is
        // returned whatever the data call did.
        sqlcomm.bhvegsell_delete_sql(store_id, veg_id, date_name);

        div.ID = "vegsellV1";
        webcomm.insert(div);
        return "1";
    }
    /// <summary>
    /// 查出来可挂的单
    /// </summary>
    /// <returns></returns>
    public System.Data.DataTable bhdate_zt()
    {
        return sqlcomm.bhdate_zt();
    }
    /// <summary>
    /// 发送邮件
    /// </summary>
    public void bhorderb_sendmail(string Userb_id, string money, string title)
    {
        System.Data.DataTable dt = DataAccess2.select_table("userb", "Userb_id", Userb_id);
        // Uses the first userb row for the id; no matching row makes Rows[0] throw. The mail shows
        // the amount spent and the userb_zh balance and goes to userb_mail.
        webbs.adminsend("亲爱的客户您本次用餐币消费：" + money + "元<br/>帐户剩余：" + dt.Rows[0]["userb_zh"] + "元", title, dt.Rows[0]["userb_mail"].ToString());
    }

    /// <summary>
    /// 获取订单信息表
    /// </summary>
    /// <param name="name">姓名</param>
    /// <param name="dh">电话</param>
    /// <param name="userb_id_null">userid</param>
    /// <returns></returns>
    public System.Data.DataTable bqorderb_select(string name, string dh, string userb_id_null)
    {
        return sqlcomm.bqorderb_select(name, dh, userb_id_null);
    }
    /// <summary>
    /// 订单状态更新
    /// </summary>
    /// <param name="orderztb_id">订单状态id</param>
    /// <param name="orderb_bm">订单编号</param>
    /// <param name="userb_id">订单修改用户编号sys为系统</param>
    /// <param name="orderb_dqzt">用户订单当前状态</param>
    public string bdingdan_zt_update(string orderztb_id, string orderb_bm, string userb_id
        , string orderb_dqzt)
    {
        // Passes the request IP along with the status change.
        return sqlcomm.bdingdan_zt_update(orderztb_id, orderb_bm, userb_id, orderb_dqzt, System.Web.HttpContext.Current.Request.UserHostAddress);
    }
    /// <summary>
    /// 店铺代码
    /// </summary>
    public string storeid_random(string storeid, string date)
    {
        string randompwd = "";
        string dingcanpwd = "";
        string store_daihao;
        store_daihao = DataAccess2.select_one("store", "store_daihao", storeid);
        // A store with an empty or null code gets "", and no number is made.
        if (store_daihao == "" || store_daihao == null)
        {
            return "";
        }
        int rowid = 1;
        // TryParse sets rowid to 0 on failure, so a non-numeric or empty maximum gives sequence 1
        // and the starting value 1 is never used.
        int.TryParse(DataAccess2.select_one(_table.orderb, "max(" + _orderb.orderb_bm + ")", "", "", ""), out rowid);
        randompwd = "00000" + (rowid + 1).ToString();
        // Keeps the last five digits of max + 1: code "A" with max 41 gives "0000042", then
        // "00042", so "A00042"; max 123456 gives "A23457".
        dingcanpwd = store_daihao + randompwd.Substring(randompwd.Length - 5);
        return dingcanpwd;
    }
    /// <summary>
    /// 订单提交
    /// </summary>
    public System.Data.DataTable GetDcTable(string veg,System.Web.UI.WebControls.Label orderb_jeV2)
    {
        System.Data.DataTable dt = new System.Data.DataTable();
        // A '*' in veg selects BuildVegPackageTable; otherwise "V_V_V" selects
        // BuildVegPackageFromIds after "VV" is replaced with "&"; with neither, an empty table is
        // returned.
        if (veg.IndexOf("*") != -1)
        {
            dt = sqlcomm.BuildVegPackageTable(veg);
        }
        else if (veg.IndexOf("V_V_V") != -1)
        {
            veg = veg.Replace("VV", "&");
            dt = sqlcomm.BuildVegPackageFromIds(veg);
        }
        // The label gets the table's TableName, which is empty for the new table made when neither
        // marker is present.
        orderb_jeV2.Text = dt.TableName;
        return dt;
    }
    /// <summary>
    /// 订单提交菜名限制
    /// </summary>
    /// <returns>true表示可以提交,false表示菜不可以继续提交了</returns>
    public string ValidateDc(System.Data.DataTable dt, string date, string time
        , string store, string ds, string money_count1)
    {
        // The limit comes from cached xxkgb row 5 xxkgb_sz; int.Parse throws if it is not an
        // integer, and ToString throws if it is not cached.
        return sqlcomm.ValidateDeliveryOrder(dt, date, time, store, ds, money_count1, ClientIp(), int.Parse(application("xxkgb5xxkgb_sz").ToString()));
    }
    /// <summary>
    /// 提交后换div
    /// </summary>
    /// <param name="div1"></param>
    /// <returns>如果是正常订单返回dt</returns>
    public string SubmitDc(System.Web.UI.HtmlControls.HtmlGenericControl div1,
        System.Data.DataTable dt1, string orderb_id, string store, string date, string time, string ordermb_zs)
    {
        System.Collections.SortedList sl = new System.Collections.SortedList();
        // The div is renamed and inserted before the order rows are saved; the string from
        // SubmitOrderItems is returned.
        div1.ID = "orderbV1";
        sl.Add("99", webcomm.insert(div1));
        return sqlcomm.SubmitOrderItems(dt1, orderb_id, store, date, time, ordermb_zs);
    }
    /// <summary>
    /// web点菜过程订单了提交失败后操作
    /// </summary>
    public void dc_tijiao_false(string orderb_id, string orderb_date)
    {
        sqlcomm.dc_tijiao_false(orderb_id, orderb_date, ClientIp());
    }
    /// <summary>
    /// web提交订单时修改第一次的顶点
    /// </summary>
    /// <param name="dz"></param>
    /// <param name="name"></param>
    /// <param name="dh"></param>
    /// <param name="store"></param>
    public void bqdingcanxxb_update(string dz, string name, string dh, string store)
    {
        // Address, name, phone and store are kept in cookies for 500000 minutes (about 347 days),
        // then saved with the client IP.
        cookle_init("userxxb_dz", dz, 500000);
        cookle_init("userxxb_name", name, 500000);
        cookle_init("userxxb_dh", dh, 500000);
        cookle_init("userxxb_store", store, 500000);
        sqlcomm.bqdingcanxxb_update(dz, name, dh, store, ClientIp());
    }
    /// <summary>
    /// web操作人员确定过程
    /// </summary>
    public string bqorderb_queding(string orderb_id, string orderb_date, string opaytype_id)
    {
        return sqlcomm.bqorderb_queding(orderb_id, orderb_date, opaytype_id, ClientIp());
    }
    /// <summary>
    /// 查找码
    /// </summary>
    public string bqorderb_bm_select(string orderb_id, string orderb_date)
    {
        return sqlcomm.bqorderb_bm_select(orderb_id, orderb_date);
    }
    /// <summary>
    /// 获取订餐明细
    /// </summary>
    public System.Data.DataTable bveg_dingcan(string store_id, string date, string dswxw_count, string tj_and_col)
    {
        return sqlcomm.bveg_dingcan(store_id, date, dswxw_count, tj_and_col);
    }
    /// <summary>
    /// 使用内部table的时候
    /// </summary>
    public System.Data.DataTable bveg_dingcan1(string store_id, string date, string dswxw_count, string tj_and_col)
    {
        return sqlcomm.bveg_dingcan1(store_id, date, dswxw_count, tj_and_col);
    }
    /// <summary>
    /// 获取供总店使用的食谱查询
    /// </summary>
    public System.Data.DataTable bveg_dingcan_jrkx(string store_id)
    {
        return sqlcomm.bveg_dingcan_jrkx(store_id);
    }
    /// <summary>
    /// 获取剩余情况
    /// </summary>
    public int bhvegsell_leftcount(string store_id, string veg_id, string date, string time)
    {
        return sqlcomm.bhvegsell_leftcount(store_id, veg_id, date, time);
        
    }
    /// <summary>
    /// 公告
    /// </summary>
    public string BuildAnnouncementLinks()
    {
        System.Text.StringBuilder  sb = new System.Text.StringBuilder();
        System.Data.DataTable dt = DataAccess2.select_table(_table.bbsztb, "*", BbsztbColumns.bbsb_id, "3"
            , "bbsztb_order <= 5", "bbsztb_order asc");
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // Placeholder {2} is the request's "id" value, URL-encoded, {0} is bbsztb_id and {1}
            // is the link text; at most the rows with bbsztb_order up to 5 in board 3 appear, in
            // ascending order.
            sb.AppendFormat("<a style=\"color:#da0000;padding-right:10px;\" href='gonggao.aspx?id={2}&pid={0}&type=gonggao'>{1}</a> ", dt.Rows[i][BbsztbColumns.bbsztb_id].ToString(), dt.Rows[i][BbsztbColumns.bbsztb_name].ToString(), HttpUtility.UrlEncode(HttpContext.Current.Request["id"]));
             
        }
        
        return sb.ToString();
    }
    /// <summary>
    /// 统计餐位订单总金额
    /// </summary>
    public void tjmoney(System.Web.UI.WebControls.Repeater rp,System.Web.UI.WebControls.Label count_czk,System.Web.UI.WebControls.Label count_xj,System.Web.UI.WebControls.Label count)
    {
        System.Web.UI.WebControls.Label orderb_zkje1 = new System.Web.UI.WebControls.Label();
        System.Web.UI.WebControls.Label opaytype_id = new System.Web.UI.WebControls.Label();
        double count_xj1 = 0, count_czk1 = 0;
        for (int i = 0; i < rp.Items.Count; i++)
        {
            // FindControl returns null when an item has no control of this name, and the Text
            // access then throws.
            orderb_zkje1 = (System.Web.UI.WebControls.Label)rp.Items[i].FindControl("orderb_zkje");
            if (orderb_zkje1.Text != "")
            {
                opaytype_id = (System.Web.UI.WebControls.Label)rp.Items[i].FindControl("opaytype_id");
                // Pay type "1" adds to count_xj and every other type adds to count_czk: amounts 10
                // (type 1), 5.5 (type 2) and one blank give 10, 5.5 and a total of 15.5.
                if (opaytype_id.Text == "1")
                {
                    count_xj1 += Convert.ToDouble(orderb_zkje1.Text);
                }
                else
                {
                    count_czk1 += Convert.ToDouble(orderb_zkje1.Text);
                }
            }
        }
        count_czk.Text = count_czk1.ToString();
        count_xj.Text = count_xj1.ToString();
        count_xj1+=count_czk1 ;
        count.Text = count_xj1.ToString();
    }
    /// <summary>
    /// 查看时间是上午还是下午
    /// </summary>
    public int CompareTimeSlot(string dtime,string time)
    {
        // dtime is an hour and time is a clock time, both placed on the same fixed day: with dtime
        // "12", "11:30" gives 0, while "12:00" and "13:00" give 1.
        string time1 = "2008-08-08 " + dtime.Trim() + ":00:00";
        string time2="2008-08-08 "+time.Trim();
        try
        {
            Convert.ToDateTime(time2);
        }
        catch
        {
            // An unparseable time gives 2; dtime is not checked, so a non-numeric dtime throws at
            // the comparison below.
            return 2;
        }
        if (Convert.ToDateTime(time1) > Convert.ToDateTime(time2))
        {
            return 0;
        }
        else
        {
            return 1;
        }
    }
    /// <summary>
    /// 更新数据库的时间
    /// </summary>
    /// <param name="dtime"></param>
    public void update_dtime(string dtime)
    {
        System.Data.DataTable dt = DataAccess2.select_table(_table.dtime);
        int swxw1 = 0;
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            swxw1 = CompareTimeSlot(dtime, dt.Rows[i][_dtime.dtime_name].ToString());
            // Rows whose time cannot be parsed (result 2) keep their stored dtime_swxw value.
            if (swxw1 != 2)
            {
                DataAccess2.update_one(_table.dtime,  dt.Rows[i][_dtime.dtime_id].ToString(),_dtime.dtime_swxw,swxw1.ToString());
            }
        }
    }
    /// <summary>
    /// 显示订单列表
    /// </summary>
    /// <param name="tj">订单查询语句</param>
    /// <param name="tablename">筛选条件（）</param>
    /// <returns></returns>
    public System.Data.DataTable bhorderlist(string tj, string tablename, string zt)
    {
        return sqlcomm.bhorderlist(tj, tablename, zt);
    }
    /// <summary>
    /// 查询订单编号 
    /// </summary>
    /// <param name="orderb_bm">id</param>
    /// <returns></returns>
    public string getMaxOrder(string orderb_bm)
    {
        return sqlcomm.getMaxOrder(orderb_bm);
    }
    /// <summary>
    /// 取消订餐
    /// </summary>
    public string bhorderlsb_delete(string orderb_bm,string admin_id)
    {
        return sqlcomm.bhorderlsb_delete(orderb_bm, admin_id);
    }
    /// <summary>
    /// 后台限量查询
    /// </summary>
    /// <param name="tj">查询条件</param>
    public System.Data.DataTable GetVegTable(string tj)
    {
        return sqlcomm.GetVegSalesSummary(tj);
    }
    /// <summary>
    /// 查询库存
    /// </summary>
    /// <param name="store_id">店铺id</param>
    /// <param name="veg_id">菜</param>
    /// <returns></returns>
    public int bhvegsellcount_time(string store_id, string veg_id, string date, string time,string type)
    {
        return sqlcomm.bhvegsellcount_time(store_id, veg_id, date, time, type);
    }
    /// <summary>
    /// web点菜显示
    /// </summary>
    /// <param name="store_id">店铺id</param>
    public System.Data.DataTable GetVegTableByCategory(string store_id, string veglei_id)
    {
     
        return sqlcomm.GetVegetableList(store_id, veglei_id);
    }
    /// <summary>
    /// web点菜显示
    /// </summary>
    /// <param name="store_id">店铺id</param>
    /// <param name="veglei_id">菜品</param>
    /// <param name="sellclass_id">种类</param>
    public System.Data.DataTable GetVegTableByCategory(string store_id, string veglei_id,string sellclass_id)
    {
    
        return sqlcomm.GetVegetableList(store_id, veglei_id, sellclass_id);
    }


    /// <summary>
    /// 显示地顺
    /// </summary>
    /// <param name="storedssx_id">指区查询</param>
    /// <param name="store_id">所属查询</param>
    /// <returns></returns>
    public System.Data.DataTable bqstoreds_select(string storedssx_id, string store_id)
    {
        return sqlcomm.bqstoreds_select(storedssx_id, store_id);
    }
    /// <summary>
    /// 获取店面地顺对应的信息
    /// </summary>
    /// <param name="storeid">店面</param>
    /// <returns></returns>
    public System.Data.DataTable bqstoredssx_select(string storeid)
    {
        return sqlcomm.bqstoredssx_select(storeid);
    }
    /// <summary>
    /// 显示果实
    /// </summary>
    /// <param name="storeds_id">地顺</param>
    /// <returns></returns>
    public System.Data.DataTable bqstoregs_select(string storeds_id)
    {
        return sqlcomm.bqstoregs_select(storeds_id);
    }
    /// <summary>
    ///  登录
    /// </summary>
    public string user_login(string pwd, string username)
    {

        // Hashes to MD5 hex before the lookup, so stored passwords must be in that same form.
        pwd = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(pwd, "md5");
        // Lowercases the name and removes all spaces, so "Ab C" becomes "abc".
        username = username.ToLower().Replace(" ", "");
        // Only "1" counts as success; any other result shows the error window text.
        if (sqlcomm.user_login(pwd, username, ClientIp()) == "1")
        {
            WebContext web1 = new WebContext();
            // On success, the name and the userb_jf value are written to cookies that expire after
            // 40 minutes.
            web1.cookle_init("username1", username, 40);
            web1.cookle_init(_userb.userb_jf, DataAccess2.select_one(_table.userb, _userb.userb_jf, username), 40);
            return "1";
        }
        else
        {
            return webbs.ShowWindow("用户名或密码不正确！");
        }
    }
    /// <summary>
    /// 最近4次登陆信息记录
    /// </summary>
    public void bqdangan_uzhselectmax(System.Web.UI.HtmlControls.HtmlGenericControl div, string userb_id)
    {
        System.Data.DataTable dt = sqlcomm.bqdangan_uzhselectmax(userb_id);
        webcomm.select_init(div, dt);
    }
    /// <summary>
    /// 统计金额
    /// </summary>
    /// <returns></returns>
    public string bqdangan_uzhb_sum(string userb_id)
    {
        return sqlcomm.bqdangan_uzhb_sum(userb_id);
    }
    /// <summary>
    /// que
    /// </summary>
    /// <param name="userb_id"></param>
    /// <returns></returns>
    public System.Data.DataTable bqdangan_uzhb_select(string userb_id)
    {
        return sqlcomm.bqdangan_uzhb_select(userb_id);
    }
    /// <summary>
    /// 修改用户
    /// </summary>
    public string bhuserb_update(string key_keyvalue, string value)
    {
        return sqlcomm.bhuserb_update(key_keyvalue, value);

    }
    /// <summary>
    /// 后台登录的修改
    /// </summary>
    /// <param name="ip"></param>
    /// <param name="adminname"></param>
    public void admin_logintrue(string ip, string adminname)
    {
        sqlcomm.admin_logintrue(ip, adminname);
    }
    /// <summary>
    /// 发送全部激活通知邮件
    /// </summary>
    /// <param name="mailContent"></param>
    public void admin_sendMail(string mailContent, string mailTitle)
    {
        // Takes userb_mail from users whose userb_zt is "0".
        System.Data.DataTable dt = DataAccess2.select_table("userb", "userb_mail", "userb_zt", "0", "", "");
        string mail = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            mail = dt.Rows[i]["userb_mail"].ToString();
            // Sends only to values containing both '@' and '.', one mail per address, so
            // duplicates receive the mail more than once.
            if (mail.IndexOf("@") != -1 && mail.IndexOf(".") != -1)
            {
                webbs.adminsend(mailContent,
 mailTitle,
mail);
            }
        }

    }

    /// <summary>
    /// buczb_select
    /// </summary>
    public System.Data.DataTable buczb_select(string and_col_tj)
    {
        return sqlcomm.buczb_select(and_col_tj);
    }

    /// <summary>
    /// 删除补充帐
    /// </summary>
    public string buczb_delete(string uczb_id)
    {
        return sqlcomm.buczb_delete(uczb_id);
    }
    /// <summary>
    /// 停用补充账
    /// </summary>
    /// <returns></returns>
    public string DisableUczb(string uczb_id)
    {
        return sqlcomm.DisableTopUpCard(uczb_id);
    }
    /// <summary>
    /// 启用补充者
    /// </summary>
    /// <returns></returns>
    public string EnableUczb(string uczb_id)
    {
        return sqlcomm.EnableTopUpCard(uczb_id);
    }

    /// <summary>
    /// 提交补充账
    /// </summary>
    public string buczb_insert(string uczb_yxdate, string uczb_scip
        , string uczb_je, string uczb_admin,int ws)
    {
        return sqlcomm.buczb_insert(uczb_yxdate, uczb_scip, uczb_je, uczb_admin, ws);

    }
    /// <summary>
    /// 用户账户充值
    /// </summary>
    public string uczb_update(string uczb_zh, string uczb_mm, string usename1)
    {
        return sqlcomm.uczb_update(uczb_zh, uczb_mm, usename1, ClientIp());
    }

    /// <summary>
    /// 管理员对用户加钱  
    /// </summary>
    /// <returns>成功侧返回1</returns>
    public string admin_uczbUpdate(string userb_idd1, string uczb_je, string admin)
    {
        return sqlcomm.admin_uczbUpdate(userb_idd1, uczb_je, admin);

    }


    /// <summary>
    /// 获取其它资讯消息
    /// </summary>
    public System.Data.DataTable messsage()
    {
        return sqlcomm.message();
    }
    /// <summary>
    /// 分类查看
    /// </summary>
    public System.Data.DataTable message_table(string message_type, string store_id)
    {
        return sqlcomm.message_table(message_type, store_id);
    }
}
