/*
 * Static data-access helpers for a dish-ordering and delivery system. They cover dishes and their
 * daily per-store stock (vegsell), orders and their status changes, delivery areas, customer and
 * admin logins, and top-up cards. Almost every method builds a Hashtable command descriptor
 * through sql_sl, adds named parameters, and hands it to DataAccess.Dispatch or a DataAccess2
 * helper. A cart string is first parsed into the seven-column table from createTable, then checked
 * by ValidateDeliveryOrder, written by SubmitOrderItems, and finally confirmed through
 * bqorderb_queding or cancelled through dc_tijiao_false. Apart from the shared static random
 * generator and the per-instance thread used for notifications, the class keeps no state.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Web;

public class sqlcomm
{
    /// <summary>
    /// Holds the background thread started by Fetion, which setFetion(object) aborts when it
    /// finishes. bdingdan_zt_update creates a new instance for each notification, so each thread
    /// has its own field.
    /// </summary>
    private System.Threading.Thread thd;
    /// <summary>
    /// One random generator shared by all callers of RandomDigit, and so by random and
    /// buczb_insert.
    /// </summary>
    private static readonly System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
    public sqlcomm()
    {
      }


    /// <summary>
    /// Packs a SQL text and an execution mode into the descriptor that DataAccess.Dispatch reads.
    /// Mode 1 maps to "dt", and callers cast the result of those commands to DataTable. Mode 2 maps
    /// to "update_int" and mode 3 to "update_tran". Any other value leaves SQL_COMMVVV unset, so
    /// the caller must add it. Callers add their named parameters to the returned table using the
    /// names without the @ sign.
    /// </summary>
    public static Hashtable sql_sl(string _sql_name, int dt1_update2_updatetran3)
    {
        Hashtable ht = new Hashtable();

        ht.Add("SQLTYPE_VVV", "sql");//这就是sql类型
        ht.Add("SQLNAME_VVV", _sql_name);//这是sql语句
        // A mode-3 descriptor is usually not dispatched alone. It goes into an outer table that
        // holds SQL_COMMVVV = "update_tran", as bdingdan_zt_update and SubmitOrderItems show.
        if (dt1_update2_updatetran3 == 1)
        {
            ht.Add("SQL_COMMVVV", "dt");//这是sql命令，可查表，添加，修改，删除,多表
        }
        else if (dt1_update2_updatetran3 == 2)
        {
            ht.Add("SQL_COMMVVV", "update_int");
        }
        else if (dt1_update2_updatetran3 == 3)
        {
            ht.Add("SQL_COMMVVV", "update_tran");
        }
     
        return ht;
    }
    /// <summary>
    /// Asks the stored procedure p_backupdb to back the database up into datapath, using a file
    /// name built from the current time. It returns the DataAccess2.sql result as a string.
    /// </summary>
    public static string backup_sql(string datapath)
    {
        DateTime d_now = DateTime.Now;
        // The time parts are joined without zero padding, so the file name length changes from one
        // call to the next.
        string bkfname = d_now.Year.ToString() + d_now.Month.ToString() + d_now.Day.ToString() +
            d_now.Hour.ToString() + d_now.Minute.ToString() + d_now.Second.ToString() + d_now.Millisecond.ToString() + "DCsystem.bak";
        Hashtable ht_sql1 = new Hashtable();
        ht_sql1.Add("bkpath", datapath);
        ht_sql1.Add("bkfname", bkfname);
        ht_sql1.Add("SQLNAME_VVV", "p_backupdb");
        ht_sql1.Add("SQLTYPE_VVV", "pro_return1true_one");
        
        ht_sql1.Add("SQL_VVV", "pro_return1true_one");
        return DataAccess2.sql(ht_sql1).ToString();
    }

    /// <summary>
    /// Lists the visible dishes (veg_sj=1) that have a sell row for the store and date. dswxw_count
    /// and tj_and_col are inserted verbatim as SQL fragments, so each must start with "and" or
    /// "order"-compatible text, or be empty.
    /// </summary>
    public static DataTable bveg_caifj(string store_id, string date, string dswxw_count, string tj_and_col)
    {
        string sql = "select a.veg_name,a.veg_picurl,a.veg_id from veg a,vegsell b where a.veg_id=b.veg_id and a.veg_sj=1 ";
        sql = sql + " and b.store_id=@store_id  " + dswxw_count +"  and b.vegsell_date=@vegsell_date " + tj_and_col + " order by a.veg_order ";
        Hashtable ht = sqlcomm.sql_sl(sql, 1);
        ht.Add("store_id", store_id);
        ht.Add("vegsell_date", date);
        return (DataTable)DataAccess.Dispatch(ht);
       
    }
    /// <summary>
    /// 随机几位数
    /// </summary>
    /// <param name="count"></param>
    /// <returns></returns>
    public static string random(int count)
    {
        // Builds count digits by prepending each new one. The first digit drawn is always 1–9 and
        // ends up as the last character. The digits drawn later are 0–9 and can lead. For example,
        // count 3 with draws 4, 0, 7 gives "704". A count of 0 or less returns an empty string.
        string str="";
        int rr = RandomDigit(1, 10);
        for (int i = 0; i < count; i++)
        {
            str = rr + str;
            rr = RandomDigit(0, 10);
        }
        return str;
    }
    /// <summary>
    /// Returns a uniform integer in [min, max) from one random byte. It uses rejection sampling so
    /// the modulo does not favour low values. max - min must be between 1 and 256.
    /// </summary>
    private static int RandomDigit(int min, int max)
    {
        byte[] b = new byte[1];
        int range = max - min;
        do
        {
            rng.GetBytes(b);
        } while (b[0] >= 256 - 256 % range);
        return min + b[0] % range;
    }
    /// <summary>
    /// Returns up to seven recent non-cancelled orders (status 6 is excluded), taken from both the
    /// live table orderb and orderlsb. Orders are matched either by customer id or by name plus
    /// phone, and the customer id takes priority when it is non-empty.
    /// </summary>
    public static DataTable bqorderb_select(string name, string dh, string userb_id_null)
    {


        string sql = "";
        Hashtable ht = null;
        if (userb_id_null != "")//如果客户记录用此方法去查
        {
            // Each inner query takes the top 7 from its table. UNION merges the two lists and
            // removes duplicate rows, and the outer top 7 picks the newest seven by orderb_bm
            // across both. The join with orderztb adds the status name.
            sql = "select top 7 *, d.orderztb_name  from (";
            sql = sql + "select * from (select top 7 * from orderb where orderztb_id!=6 and userb_id=@userb_id order by orderb_bm desc  ) as a UNION ";
            sql = sql + " select * from (select top 7 * from orderlsb where orderztb_id!=6 and userb_id=@userb_id order by orderb_bm desc ) as b )";
            sql = sql + " as c,orderztb d where c.orderztb_id=d.orderztb_id order by orderb_bm desc";
            ht = sql_sl(sql, 1);
            ht.Add("userb_id", userb_id_null);
        }
        else if (name != "")
        {
            sql = "select top 7 *, d.orderztb_name  from (";
            sql = sql + "select * from (select top 7 * from orderb where orderb_name=@orderb_name and orderb_dh=@orderb_dh and orderztb_id!=6  order by orderb_bm desc  ) as a UNION ";
            sql = sql + " select * from (select top 7 * from orderlsb where orderb_name=@orderb_name and orderb_dh=@orderb_dh and orderztb_id!=6  order by orderb_bm desc ) as b )";
            sql = sql + " as c,orderztb d where c.orderztb_id=d.orderztb_id order by orderb_bm desc";
            ht = sql_sl(sql, 1);
            ht.Add("orderb_dh", dh);
            ht.Add("orderb_name", name);
        }
        return (DataTable)DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// 后台查询菜
    /// </summary>
    /// <returns></returns>
    public static DataTable GetVegetableList(string store_id, string veglei_id)
    {
        // "where 1=1" lets every optional filter be appended as " and ...", whether or not an
        // earlier filter was added.
        string sql = "select *,(select veglei_name from veglei where veglei.veglei_id=veg.veglei_id) as name from veg where 1=1 ";
        if (store_id != "")
        {
            sql = sql + " and veg_id in(select veg_id from vegsell where store_id=@store_id)";
        }
        if (veglei_id != "")
        {
            sql = sql + " and veglei_id=@veglei_id";
        }
        
        Hashtable ht = sql_sl(sql+" order by veg_sj desc,veglei_id,veg_order asc", 1);
        // Both parameters are always bound, even when their filter was not added to the SQL.
        ht.Add("store_id", store_id);
        ht.Add("veglei_id", veglei_id);
        
        return (DataTable)DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// 后台查询菜
    /// </summary>
    /// <returns></returns>
    public static DataTable GetVegetableList(string store_id, string veglei_id,string sellclass_id)
    {
        string sql = "select *,(select veglei_name from veglei where veglei.veglei_id=veg.veglei_id) as name from veg where 1=1 ";
        if (store_id != "")
        {
            sql = sql + " and veg_id in(select veg_id from vegsell where store_id=@store_id)";
        }
        if (veglei_id != "")
        {
            sql = sql + " and veglei_id=@veglei_id";
        }
        if (sellclass_id != "")
        {
            sql = sql + " and sellclass_id=@sellclass_id";
        }

        Hashtable ht = sql_sl(sql + " order by veg_sj desc,veglei_id,veg_order asc", 1);
        ht.Add("store_id", store_id);
        ht.Add("veglei_id", veglei_id);
        ht.Add("sellclass_id", sellclass_id);

        return (DataTable)DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// 订单状态更新
    /// </summary>
    /// <param name="orderztb_id"></param>
    /// <param name="orderb_bm"></param>
    /// <param name="userb_id"></param>
    /// <param name="orderb_dqzt"></param>
    /// <returns></returns>
    public static string bdingdan_zt_update(string orderztb_id, string orderb_bm, string userb_id, string orderb_dqzt, string ip)
    {
        string ordername = DataAccess2.select_one("orderztb", "orderztb_name", orderb_dqzt);
        string orderztb_id_new_name = DataAccess2.select_one("orderztb", "orderztb_name", orderztb_id);

        // d_z is the status currently stored for the order. The guards below compare it with the
        // status the caller believes is current, so a stale caller is refused.
        string d_z = DataAccess2.select_one("orderb", "orderztb_id", "orderb_bm", orderb_bm, "");
        //客户不会取消配送中的订单
        if (userb_id == "客户" && int.Parse(orderb_dqzt) >= 3)
            return "0";

        //订单当前状态不相等,不同意更新
        if (orderb_dqzt != d_z)
            return "0";
        //新状态必须大于旧状态

        if (int.Parse(d_z) >= int.Parse(orderztb_id))
            return "0";
        Hashtable ht = new Hashtable();
        //////////////////更改状态
        Hashtable ht_sql1 = sql_sl(" update orderb set orderztb_id=@orderztb_id where orderb_bm=@orderb_bm", 3);
        ht_sql1.Add("orderztb_id", orderztb_id);
        ht_sql1.Add("orderb_bm", orderb_bm);
        ht.Add("sl1", ht_sql1);
        //////////////////记录人
        string text = userb_id + "把订单号：" + orderb_bm + "的状态是" + ordername + "更改成" + orderztb_id_new_name;
        ht_sql1 = sql_sl("insert into xtrzb(xtrzb_text)values(@text)", 3);
        ht_sql1.Add("text", text);
        ht.Add("sl2", ht_sql1);

        ht.Add("SQL_COMMVVV", "update_tran");

        string i = DataAccess.Dispatch(ht).ToString();
        sqlcomm sqlc = new sqlcomm();
        // && binds tighter than ||. Notification fires either when an order already at status 2 or
        // above is moved to 6, or when it moves from 1 to 2. A move from 1 to 6 does not notify.
        if (int.Parse(orderb_dqzt) >= 2 && orderztb_id == "6" || orderb_dqzt == "1" && orderztb_id == "2")
            sqlc.Fetion(orderb_bm, orderztb_id);
        return i;
    }
    /// <summary>
    /// Starts a background thread that runs setFetion(object). The two values are joined with a
    /// comma so they fit the single object argument of ParameterizedThreadStart.
    /// </summary>
    private void Fetion(string orderb_bm, string orderztb_id)
    {
        //后台发短信
        System.Threading.ParameterizedThreadStart pts = new System.Threading.ParameterizedThreadStart(setFetion);
        thd = new System.Threading.Thread(pts);
        thd.IsBackground = true;
        thd.Start(orderb_bm + "," + orderztb_id);
    }
    /// <summary>
    /// Thread entry point. It splits the argument back into order number and new status and runs
    /// the string overload. Any exception is swallowed, and both paths end by calling Abort on the
    /// thread stored in thd, which is the thread running this method.
    /// </summary>
    private void setFetion(Object o)
    {
        try
        {
            string[] strArray = o.ToString().Split(',');
            setFetion(strArray[0], strArray[1]);
            thd.Abort();
        }
        catch (Exception)
        {
            thd.Abort();
        }
    }

    /// <summary>
    /// Builds a text summary of the order and sends it through webbs.GetWebByUrl to the store's own
    /// number. This happens only when the store's store_qq column is "1". Status 2 sends the full
    /// order, and status 6 sends a short cancellation notice. It returns silently when the order or
    /// store is not found.
    /// </summary>
    public void setFetion(string orderb_bm, string orderztb_id)
    {
        DataTable dt = DataAccess2.select_table(_table.orderb,_orderb.orderb_bm, orderb_bm);
        if (dt.Rows.Count == 0)
            return;
        string store_id = dt.Rows[0][_orderb.store_id].ToString();
        string orderb_id = dt.Rows[0][_orderb.orderb_id].ToString();
        string orderb_dz = dt.Rows[0][_orderb.orderb_dz].ToString();
        string orderb_dh = dt.Rows[0][_orderb.orderb_dh].ToString();
        string orderb_name = dt.Rows[0][_orderb.orderb_name].ToString();
        string orderb_zkje = dt.Rows[0][_orderb.orderb_zkje].ToString();
        string orderb_date = dt.Rows[0][_orderb.orderb_date].ToString();
        string orderb_scdate = dt.Rows[0][_orderb.orderb_scdate].ToString();
        // Order lines are matched by order id and also by date_name equal to the order's date
        // text, and are sorted by dish name.
        DataTable dt1 = DataAccess2.select_table(_table.ordermb, "*",_ordermb.orderb_id,orderb_id,"date_name='"+orderb_date+"'" , " ordermb_veg asc ");
        string vegname = "";
        int c = dt1.Rows.Count;
        for (int i = 0; i < c; i++)
        {
                // Each line is numbered as position/total. For example, three lines give
                // "1/3A,2/3B,3/3C,".
                vegname=vegname+(i + 1).ToString()+"/"+c+dt1.Rows[i][_ordermb.ordermb_veg].ToString()+",";
            
        }
        vegname = "号:" + orderb_id + "菜:" + vegname + "钱:" + orderb_zkje + "资:" + orderb_dz + "," + orderb_scdate + "," + orderb_dh + "," + orderb_name;
        DataTable dt2 = DataAccess2.select_table(_table.store, _store.store_id, store_id);
        if (dt2.Rows.Count == 0 || dt2.Rows[0][_store.store_qq].ToString() != "1")
            return;
        // The store row's store_dh value is used as both the login name and the recipient, and
        // store_msn as the password.
        string name = dt2.Rows[0][_store.store_dh].ToString();
        string pwd = dt2.Rows[0][_store.store_msn].ToString();
        string msg_part = "";
        if (orderztb_id == "2")
        {
            // The message is sent in 180-character pieces. For example, a 400-character text goes
            // out as 180, 180 and then the remaining 40 characters.
            while (vegname.Length > 180)
            {
                msg_part = vegname.Substring(0, 180);
                vegname = vegname.Substring(180);
                webbs.GetWebByUrl("http://sms.api.bz/fetion.php?username=" + name + "&password=" + pwd + "&sendto=" + name + "&message=" + msg_part);
            }
            if (!string.IsNullOrEmpty(vegname))
                webbs.GetWebByUrl("http://sms.api.bz/fetion.php?username=" + name + "&password=" + pwd + "&sendto=" + name + "&message=" + vegname);
        }
        if (orderztb_id == "6")
            webbs.GetWebByUrl("http://sms.api.bz/fetion.php?username=" + name + "&password=" + pwd + "&sendto=" + name + "&message=用户取消订单：" + orderb_id);
    }
    /// <summary>
    /// 并获取订餐菜列表
    /// </summary>
    /// <param name="veg"></param>
    /// <returns></returns>
    public static DataTable BuildVegPackageTable(string veg)
    {
        DataTable dt = new DataTable();
        DataTable dt_vegptz = createTable();
        if (veg != "")
        {
            // A non-empty string shorter than three characters makes this Substring throw.
            if (veg.Substring(veg.Length - 3, 3) == "*C*")
            {
                veg = veg.Substring(0, veg.Length - 3);
                // The separators are replaced by one character so that Split can cut on it.
                // Stripping the trailing "*C*" first keeps a trailing empty item out of the
                // result. For example, "12*A*2*B**C*" yields the single item "12*A*2*B*".
                veg = veg.Replace("*C*", "|");
                string[] s1 = veg.Split('|');
                string vegname = "";
                string vegid = "";
                string vegptzid = "";
                double vegptz_jg = 0;
                for (int i = 0; i < s1.Length; i++)
                {
                    // count is the text between "*A*" and "*B*". In the example it is "2", with id
                    // "12" and empty extras.
                    string count = s1[i].Substring(s1[i].IndexOf("*A*") + 3, s1[i].IndexOf("*B*") - (s1[i].IndexOf("*A*") + 3));
                    string vegtz_str = s1[i].Substring(s1[i].IndexOf("*B*") + 3);
                    vegptzid = s1[i].Substring(0, s1[i].IndexOf("*A*"));
                    string sql = "";
                    if (!string.IsNullOrEmpty(vegtz_str))
                        sql = "select (b.veg_name+'('+a.vegptz_name+')') as vegptz_name,a.vegptz_jg,b.veg_name,a.veg_id from vegptz a,veg b where a.veg_id=b.veg_id "
                              + " and a.vegptz_id=@vegptz_id";
                    else
                        sql = "select veg_name as vegptz_name,isnull(veg_price,0) as vegptz_jg,veg_name,veg_id from veg " +
                              " where veg_id=@vegptz_id";
                    Hashtable ht = sqlcomm.sql_sl(sql, 1);
                    ht.Add("vegptz_id", vegptzid);
                    // The lookup must return a row. Rows[0] below throws for an unknown id.
                    dt = (DataTable)DataAccess.Dispatch(ht);
                    vegid = dt.Rows[0]["veg_id"].ToString();
                    if (vegtz_str != "")
                        vegid = vegid + "," + vegtz_str;
                    else
                        vegid += "";
                    string[] strveg = vegid.Split(',');
                    for (int j = 0; j < strveg.Length; j++)
                    {
                        // vegname collects the name of the base dish and of each extra, each with
                        // a leading comma that Substring(1) removes. It is cleared after each row.
                        vegname = vegname + "," + DataAccess2.select_one("veg", "veg_name", strveg[j]);
                    }
                    DataRow dr = dt_vegptz.NewRow();
                    dr["vegptz_id"] = vegptzid;
                    dr["vegptz_name"] = dt.Rows[0]["vegptz_name"].ToString();
                    // The line price is the unit price times the count, and the same amount is
                    // added to the cart total. For example, a unit price of 8.5 with count 2 gives
                    // 17.
                    dr["vegptz_jg"] = double.Parse(dt.Rows[0]["vegptz_jg"].ToString()) * int.Parse(count);
                    vegptz_jg += double.Parse(dt.Rows[0]["vegptz_jg"].ToString()) * int.Parse(count);
                    dr["vegptz_text"] = vegname.Substring(1);
                    dr["vegptz_count"] = count;
                    dr["vegptz_dj"] = dt.Rows[0]["vegptz_jg"].ToString();
                    dr["veg_id"] = vegid.Replace("'", "");
                    dt_vegptz.Rows.Add(dr);
                    vegname = "";
                }
                // The total is carried as the table name, because the table has no field for it.
                dt_vegptz.TableName = vegptz_jg.ToString();
            }
        }
        return dt_vegptz;
    }
    /// <summary>
    /// 获取判断套餐是否可用的综合表
    /// </summary>
    /// <param name="veg">选择的菜</param>
    /// <returns></returns>
    public static DataTable BuildVegPackageFromIds(string veg)
    {
        DataTable dt1 = createTable();
        DataTable dt_cx = new DataTable();
        Hashtable ht4;
        //veg表的veg_id,veg_price,veg_name
        string sql4 = "";
        double priceall = 0;
        // Without the "V_V_V" marker, IndexOf returns -1 and the Substring call throws. The counts
        // list needs at least as many entries as the ids list.
        int vegdi = veg.IndexOf("V_V_V");
        string[] vegids = veg.Substring(0, vegdi).Split('&');
        string[] vegcounts = veg.Substring(vegdi + 5).Split('&');
        for (int i = 0; i < vegids.Length; i++)
        {
            sql4 = "select isnull(veg_price,0) as veg_price,veg_name,veg_id from veg " +
                              " where veg_id=@veg_id";
            ht4 = sql_sl(sql4, 1);
            ht4.Add("veg_id", vegids[i]);
            dt_cx = (DataTable)DataAccess.Dispatch(ht4);
            DataRow dr1 = dt1.NewRow();
            dr1["vegptz_id"] = vegids[i];
            dr1["vegptz_name"] = dt_cx.Rows[0][VegetableColumns.veg_name];
            // Line price is the unit price times the count. A null price reads as 0 through
            // isnull.
            dr1["vegptz_jg"] = double.Parse(dt_cx.Rows[0][VegetableColumns.veg_price].ToString()) * int.Parse(vegcounts[i]);
            dr1["vegptz_text"] = dt_cx.Rows[0][VegetableColumns.veg_name];
            dr1["vegptz_count"] = vegcounts[i];
            dr1["vegptz_dj"] = dt_cx.Rows[0][VegetableColumns.veg_price].ToString();
            dr1["veg_id"] = vegids[i];
            priceall += double.Parse(dt_cx.Rows[0][VegetableColumns.veg_price].ToString()) * int.Parse(vegcounts[i]);
            dt1.Rows.Add(dr1);
        }
        dt1.TableName = priceall.ToString();
        return dt1;
    }
    /// <summary>
    /// Defines the shared seven-column cart layout, with all columns untyped (string).
    /// SubmitOrderItems reads these columns by position, so the order here is the order written
    /// into ordermb.
    /// </summary>
    private static DataTable createTable()
    {

        DataTable dt1 = new DataTable();
        dt1.Columns.Add(new DataColumn("vegptz_id"));
        dt1.Columns.Add(new DataColumn("vegptz_name"));
        dt1.Columns.Add(new DataColumn("vegptz_jg"));
        dt1.Columns.Add(new DataColumn("vegptz_text"));
        dt1.Columns.Add(new DataColumn("vegptz_count"));
        dt1.Columns.Add(new DataColumn("vegptz_dj"));
        dt1.Columns.Add(new DataColumn("veg_id"));

        return dt1;
    }
    /// <summary>
    /// Returns the largest orderb_bm at or above the given one among orders with orderb_zt below 3.
    /// Because MAX returns one row even with no match, an empty match shows up as an empty string
    /// from the DBNull value.
    /// </summary>
    public static string getMaxOrder(string orderb_bm)
    {
        Hashtable ht_sql1 = sql_sl("select max(orderb_bm) from orderb  where orderb_bm >= @orderb_bm and orderb_zt<3",1);
           
        ht_sql1.Add(_orderb.orderb_bm, orderb_bm);
        DataTable dt = (DataTable)DataAccess.Dispatch(ht_sql1);
        if (dt.Rows.Count > 0)
        {
            return dt.Rows[0][0].ToString();
        }
        else
            return "";
    }
    /// <summary>
    /// Checks a cart before it is submitted and returns "1" when all checks pass, or otherwise a
    /// message for the user. The checks run in this order: the delivery time leaves at least
    /// timecount minutes, the IP is not blocked, the building belongs to an active delivery area of
    /// the store, the order meets that area's minimum amount, and each dish has enough stock left.
    /// </summary>
    public static string ValidateDeliveryOrder(DataTable dt, string date, string time, string store,
        string ds, string money_count1, string ip, int timecount)
    {
        if (DateTime.Now.AddMinutes(timecount) > Convert.ToDateTime(date + " " + time))
        {
            return "很抱歉，由于制作和配送需要时间，请您重新选择送餐时间为当前时间" + timecount.ToString() + "分钟之后，谢谢！";
        }
        //判断ip是否屏蔽
        if (DataAccess2.select_bool("orderipb", "orderipb_ip", ip, ""))
        {
            return "对不起，您的IP给系统屏蔽了！";
        }
        double s_money = 0;
        string ds_id = "";
        DataTable dtsave = new DataTable();
        try
        {
            // Only the text before "|" is the building name. Without a "|", Substring throws, and
            // the catch below reports the address as out of range.
            ds = ds.Substring(0, ds.IndexOf("|"));
            Hashtable ht48 = sql_sl("select top 1 storedssx_id from storeds where storeds_zt=1 and store_id=@store_id and storeds_name=@storeds_name", 1);
            ht48.Add("storeds_name", ds);
            ht48.Add("store_id", store);
            dtsave = (DataTable)DataAccess.Dispatch(ht48);
            if (dtsave.Rows.Count == 0)
            {
                return "对不起，该大厦/区域地址不在该分店服务范围!";
            }
            ds_id = dtsave.Rows[0][0].ToString();
            dtsave = DataAccess2.select_table("storedssx", "storedssx_money,storedssx_text", "storedssx_id", ds_id, "", "");
            // storedssx_money is the minimum order amount for the area. storedssx_text is the
            // message returned when the order falls short.
            s_money = Convert.ToDouble(dtsave.Rows[0][0]);
        }
        catch
        {
            s_money = 0;
            return "对不起，该大厦/区域地址不在我们服务范围！";
        }
        double money_count = Convert.ToDouble(money_count1);
        if (s_money > money_count)
        {
            return dtsave.Rows[0][1].ToString();
        }
        int vegcount = 0;
        //验证是否有效
        string vegid = "";
        int vegs = 0;
        Hashtable htseg = new Hashtable();
        // Counts are added up per dish id, because a package row lists several ids. For example,
        // rows "4,9"×2 and "4"×1 give dish 4 a count of 3 and dish 9 a count of 2, and these
        // totals are checked against stock.
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            vegcount = int.Parse(dt.Rows[i]["vegptz_count"].ToString());
            vegid = dt.Rows[i]["veg_id"].ToString();
            string[] strveg = vegid.Split(',');
            for (int j = 0; j < strveg.Length; j++)
            {
                if (htseg.ContainsKey(strveg[j]))
                {
                    htseg[strveg[j]] = Convert.ToInt32(htseg[strveg[j]]) + vegcount;
                }
                else
                {
                    htseg.Add(strveg[j],vegcount);
                }
            }
        }
        foreach(System.Collections.DictionaryEntry h1 in htseg)
        {
            vegs = bhvegsell_leftcount(store, h1.Key.ToString(), date, time);
            vegs = vegs-Convert.ToInt32(h1.Value);
            //判断在菜市是否有效
            if (vegs < 0)
            {
                return "很抱歉，" + DataAccess2.select_one("veg", "veg_name", h1.Key.ToString()) + "在系统中的剩余数量不足，请您重新修改订单份数，谢谢！";
            }
        }
        return "1";

    }
    /// <summary>
    /// 获取时间段所属上午下午
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    public static string bhtime_swxs(string time)
    {
        return DataAccess2.select_one("dtime", "dtime_swxw", "dtime_name", time.Trim(), "");
    }
    /// <summary>
    /// 获取菜单剩余个数
    /// </summary>
    /// <param name="store_id"></param>
    /// <param name="veg_id"></param>
    /// <param name="date"></param>
    /// <param name="time"></param>
    /// <returns></returns>
    public static int bhvegsell_leftcount(string store_id, string veg_id, string date, string time)
    {
        string swxw = "";
        if (time == "0" || time == "1")//中午为0、傍晚时间为1
        {
            swxw = time;
        }
        else
        {
            swxw = bhtime_swxs(time);//根据时间获取上下午
        }
        Hashtable ht1;
        string sql3 = "";
        int all_count;
        if (swxw == "0")
        {
            sql3 = "select dsw_leftcount from vegsell where store_id=@store_id and veg_id=@veg_id and vegsell_date=@vegsell_date";
            
            ht1 = sql_sl(sql3, 1);
            ht1.Add("store_id", store_id);
            ht1.Add("veg_id", veg_id);
            ht1.Add("vegsell_date", date);
            try
            {
                all_count = Convert.ToInt32(((DataTable)DataAccess.Dispatch(ht1)).Rows[0][0]);
            }
            catch
            {
                all_count = 0;
            }
        }
        else if (swxw == "1")
        {
            sql3 = "select dxw_leftcount from vegsell where store_id=@store_id and veg_id=@veg_id and vegsell_date=@vegsell_date";
            ht1 = sql_sl(sql3, 1);
            ht1.Add("store_id", store_id);
            ht1.Add("veg_id", veg_id);
            ht1.Add("vegsell_date", date);
            try
            {
                all_count = Convert.ToInt32(((DataTable)DataAccess.Dispatch(ht1)).Rows[0][0]);
            }
            catch
            {
                all_count = 0;
            }
        }
        else
        {
            return 0;
        }
        return all_count;
    }
    /// <summary>
    /// 订餐提交
    /// </summary>
    /// <param name="dt1"></param>
    /// <param name="orderb_id"></param>
    /// <param name="store"></param>
    /// <param name="date"></param>
    /// <param name="time"></param>
    /// <returns></returns>
    public static string SubmitOrderItems(DataTable dt1, string orderb_id, string store, string date, string time, string ordermb_zs)
    {
        Hashtable ht2 = null;
        int ordermmb_jecount = 0;
        int j = 0;
        Hashtable ht_sql1 = new Hashtable();
        
        string infor = "";
        string sql = "";
        for (int i = 0; i < dt1.Rows.Count; i++)
        {
            Hashtable values = new Hashtable();
            // Columns 1 to 6 of the createTable layout fill ordermb_veg, ordermb_jecount,
            // ordermb_pp, ordermb_zs, ordermb_jg and ordermb_vegid in that order. vegptz_id at
            // index 0 is skipped, and vegptz_count is replaced by the literal '1'.
            for (int j2 = 1; j2 < dt1.Columns.Count; j2++)
            {
                 ordermmb_jecount=int.Parse(dt1.Rows[i]["vegptz_count"].ToString());
                if (dt1.Columns[j2].ColumnName == "vegptz_count")
                {
                    infor = infor+ "'1',";
                }
                else
                {
                    infor = infor + "@col" + j2 + ",";
                    values.Add("col" + j2, dt1.Rows[i][j2].ToString());
                }
            }
            if (infor.Trim() != string.Empty)
            {
                infor = infor + "@orderb_id";
            }

            sql = "insert into ordermb(date_name,dtime_name,store_id,ordermb_veg,ordermb_jecount,ordermb_pp,ordermb_zs,ordermb_jg,ordermb_vegid,orderb_id)"
                +"values(@date_name,@dtime_name,@store_id,"
                + infor
                + ")";
            ht2 = sql_sl(sql, 3);
            foreach (DictionaryEntry v in values)
            {
                ht2.Add(v.Key, v.Value);
            }
            ht2.Add("date_name", date);
            ht2.Add("dtime_name", time);
            ht2.Add("store_id", store);
            ht2.Add("orderb_id", orderb_id);
            for (int k = 0; k < ordermmb_jecount; k++)
            {
                j = j + 1;
                // The same descriptor object is added under consecutive keys "1", "2", and so on,
                // across all rows, so the transaction holds one entry per unit.
                ht_sql1.Add(j.ToString(), ht2);
            }
             infor = "";
        }
        ht_sql1.Add("SQL_COMMVVV", "update_tran");
        return DataAccess.Dispatch(ht_sql1).ToString();
    }

    //正式订单确认后将错误订单删除
    public static void dc_tijiao_false(string orderb_id, string orderb_date, string ip)
    {
        string orderb_bm = bqorderb_bm_select(orderb_id, orderb_date);
        bdingdan_zt_update("6", orderb_bm, "", "1", ip);
        DataAccess2.delete("orderb", "orderb_bm", orderb_bm);
    }
    /// <summary>
    /// 查询订单编号
    /// </summary>
    /// <param name="orderb_id"></param>
    /// <param name="orderb_date"></param>
    /// <returns></returns>
    public static string bqorderb_bm_select(string orderb_id, string orderb_date)
    {
        Hashtable ht = null;
        string sql = "select orderb_bm from orderb where orderb_date=@orderb_date and orderb_id=@orderb_id";
        ht = sql_sl(sql, 1);
        ht.Add("orderb_date", orderb_date);
        ht.Add("orderb_id", orderb_id);
        return ((DataTable)DataAccess.Dispatch(ht)).Rows[0][0].ToString();
    }
    /// <summary>
    /// 订餐修改订餐信息并且插入
    /// </summary>
    /// <param name="dz"></param>
    /// <param name="name"></param>
    /// <param name="dh"></param>
    /// <param name="store"></param>
    /// <param name="ip"></param>
    public static void bqdingcanxxb_update(string dz, string name, string dh, string store, string ip)
    {
        string sql = "";
        Hashtable ht5 = null;
        if (DataAccess2.select_bool("userxxb", "userxxb_ip", ip, ""))
        {
            sql = "update userxxb set userxxb_dh=@userxxb_dh,userxxb_name=@userxxb_name,userxxb_dz=@userxxb_dz,userxxb_store=@userxxb_store where userxxb_ip=@userxxb_ip";
        }
        else
        {
            sql = "insert into userxxb(userxxb_dz,userxxb_ip,userxxb_name,userxxb_dh,userxxb_store)values(@userxxb_dz,@userxxb_ip,@userxxb_name,@userxxb_dh,@userxxb_store)";
        }
        
        ht5 = sql_sl(sql, 2);
        ht5.Add("userxxb_dh", dh);
        ht5.Add("userxxb_name", name);
        ht5.Add("userxxb_store", store);
        ht5.Add("userxxb_ip", ip);
        ht5.Add("userxxb_dz", dz);
        DataAccess.Dispatch(ht5);

    }
    /// <summary>
    /// Confirms an order by setting its payment type. Only if that result contains the success text
    /// does it move the order from 1 to 2, which also starts the store notification. Otherwise the
    /// payment-update result is returned unchanged.
    /// </summary>
    public static string bqorderb_queding(string orderb_id, string orderb_date, string opaytype_id, string ip)
    {
        string orderb_bm = bqorderb_bm_select(orderb_id, orderb_date);
        string i = bqorderb_paytype_update(orderb_bm, opaytype_id);
        if (i.IndexOf("成功") != -1)
        {
            return bdingdan_zt_update("2", orderb_bm, "", "1", ip);
        }
        else
            return i;
    }
    /// <summary>
    /// 更改支付方式
    /// </summary>
    /// <param name="orderb_bm"></param>
    /// <param name="opaytype_id"></param>
    /// <returns></returns>
    private static string bqorderb_paytype_update(string orderb_bm, string opaytype_id)
    {
        Hashtable ht = null;
        string sql = "update orderb set opaytype_id=@opaytype_id where orderb_bm=@orderb_bm";
        ht = sql_sl(sql, 2);
        ht.Add("opaytype_id", opaytype_id);
        ht.Add("orderb_bm", orderb_bm);
        return DataAccess.Dispatch(ht).ToString();
    }

    /// <summary>
    /// 订餐菜列表
    /// </summary>
    /// <param name="store_id"></param>
    /// <param name="date"></param>
    /// <param name="dswxw_count"></param>
    /// <param name="tj_and_col"></param>
    /// <returns></returns>
    public static DataTable bveg_dingcan(string store_id, string date, string dswxw_count, string tj_and_col)
    {
        Hashtable ht = null;
        string sql = "select a.veg_name,a.veg_picurl,a.veg_id from veg a where veg_sj=1 and a.veg_id in";
        sql = sql + "(select veg_id from vegsell where  store_id=@store_id " + dswxw_count + " and vegsell_date=@vegsell_date) ";
        sql = sql + " and veg_id in(select distinct veg_id from vegptz) " + tj_and_col + " order by veg_order ";
        ht = sql_sl(sql, 1);
        ht.Add("store_id", store_id);
        ht.Add("vegsell_date", date);
        return (DataTable)DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// 订餐菜列表
    /// </summary>
    /// <param name="store_id"></param>
    /// <param name="date"></param>
    /// <param name="dswxw_count"></param>
    /// <param name="tj_and_col"></param>
    /// <returns></returns>
    public static DataTable bveg_dingcan1(string store_id, string date, string dswxw_count, string tj_and_col)
    {
        Hashtable ht = null;
        // Wrapping both sides in commas prevents partial matches. For example, store "1" searches
        // ",1," in ",12,3," and finds no match.
        string sql = "select a.veg_name,a.veg_picurl,a.veg_id,veg_price from veg a where veg_sj=1 and charindex(','+@store_id+',',','+a.veg_storelt+',')<>0 and a.veg_price is not null ";
        sql = sql + " and a.veg_id in(select veg_id from vegsell where  store_id=@store_id " + dswxw_count + " and vegsell_date=@vegsell_date) ";
        sql = sql + tj_and_col + " order by veg_order ";
        ht = sql_sl(sql, 1);
        ht.Add("store_id", store_id);
        ht.Add("vegsell_date", date);
        return (DataTable)DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// 今日空席
    /// </summary>
    /// <param name="store_id"></param>
    /// <returns></returns>
    public static DataTable bveg_dingcan_jrkx(string store_id)
    {
        //查询哪些菜品
        Hashtable ht = null;
        string sql = "select veg_name,veg_id from veg where veg_sj=1 and veg_id in(select veg_id from vegsell where store_id=@store_id) order by veg_order";
        ht = sql_sl(sql, 1);
        ht.Add("store_id", store_id);
        return (DataTable)DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// 更新昨天今天明天日期状态
    /// </summary>
    public static void dateupdate()
    {
        Hashtable ht_sql = null;
        Hashtable ht_tran = new Hashtable();
        DateTime d_now = DateTime.Now;
        string sql;

        sql = "update date set date_name='" + d_now.Date.ToString() + "' ,date_text ='今天(" + d_now.Date.ToShortDateString() + ")' where date_id=1";
        ht_sql = sql_sl(sql, 2);
        ht_tran.Add(1, ht_sql);


        sql = "update date set date_name='" + d_now.Date.AddDays(1).ToString() + "' ,date_text ='明天(" + d_now.Date.AddDays(1).ToShortDateString() + ")' where date_id=2";
        ht_sql = sql_sl(sql, 2);
        ht_tran.Add(2, ht_sql);


        sql = "update date set date_name='" + d_now.Date.AddDays(2).ToString() + "' ,date_text ='后天(" + d_now.Date.AddDays(2).ToShortDateString() + ")' where date_id=3";
        ht_sql = sql_sl(sql, 2);
        ht_tran.Add(3, ht_sql);
        // The result cache is cleared before the three updates run in one transaction through
        // update_tran. The table is keyed by integers and has no SQL_COMMVVV entry.
        DataAccess.ClearResultCache();
        DataAccess.update_tran(ht_tran);
 
    }
    /// <summary>
    /// 后台根据所选查询订单(公用方法)
    /// </summary>
    /// <param name="tablename">要查询订单的表</param>
    /// <param name="tj">查询条件</param>
    /// <returns></returns>
    public static DataTable bhorderlist(string tj, string tablename, string zt)
    {
        Hashtable ht_sql1 = null;
        string sql1 = "select a.*,b.orderztb_name,c.userb_jf,c.userb_mail,d.opaytype_name from " + tablename + " a,orderztb b,userb c,opaytype d ";
        // The legacy "=*" operator is an outer join that keeps every order row even when no
        // matching userb row exists.
        sql1 = sql1 + " where  b.orderztb_id=a.orderztb_id and c.userb_id=*a.userb_id and a.opaytype_id=d.opaytype_id and a.orderztb_id in(" + zt + ")";
        sql1 = sql1 + tj;
        ht_sql1 = sql_sl(sql1, 1);
        return (DataTable)DataAccess.Dispatch(ht_sql1);
    }
    /// <summary>
    /// 后台删除撤单订单
    /// </summary>
    /// <param name="orderb_bm"></param>
    /// <param name="admin_id"></param>
    /// <returns></returns>
    public static string bhorderlsb_delete(string orderb_bm, string admin_id)
    {
        Hashtable ht_sql1 = null;
        string remark = admin_id + "把订单号为：" + DataAccess2.select_one("orderlsb", "orderb_id", "orderb_bm", orderb_bm,"") + "订单删除";
        string sql1 = "delete from orderlsb where orderb_bm=@orderb_bm";
        ht_sql1 = sql_sl(sql1, 2);
        ht_sql1.Add("orderb_bm", orderb_bm);
        DataAccess.Dispatch(ht_sql1);

        sql1 = "insert into xtrzb(xtrzb_text)values(@text)";
        ht_sql1 = sql_sl(sql1, 2);
        ht_sql1.Add("text", remark);
         return DataAccess.Dispatch(ht_sql1).ToString();
    }
    /// <summary>
    /// 根据条件查询菜的菜谱
    /// </summary>
    /// <param name="tj"></param>
    /// <returns></returns>
    public static DataTable GetVegSalesSummary(string tj)
    {
        tj = tj + " group by a.veg_id,b.veg_name ";
        return DataAccess2.select_table2("vegsell", "veg", "veg_id", "  a.veg_id,sum(a.dsw_count) as dsw_count,sum(a.dxw_count)"
            + " as dxw_count,sum(a.dsw_sellcount) as dsw_sellcount,sum(a.dxw_sellcount) as dxw_sellcount,b.veg_name", tj, "");
    }
    /// <summary>
    /// 获取分时段设置时间锁定状态
    /// </summary>
    /// <param name="store_id"></param>
    /// <param name="veg_id"></param>
    /// <param name="date"></param>
    /// <param name="time"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public static int bhvegsellcount_time(string store_id, string veg_id, string date, string time, string type)
    {
        string time_type = "";
        int sellcount = 0;
        if (time.Trim() == "")
        {
            sellcount = bhsell_alltime(store_id, veg_id, date, type);
        }
        else
        {

            if (time == "0" || time == "1")//根据订餐时间的上下午还是晚上得到订餐轨迹
            {
                if (type == "0" && time == "0")
                {
                    sellcount = bhvegsell_swxwsellcount(store_id, veg_id, date, "0");
                }
                else if (type == "1" && time == "1")
                {
                    sellcount = bhvegsell_swxwsellcount(store_id, veg_id, date, "1");
                }
                else
                {
                    sellcount = 0;
                }
            }
            else
            {
                time_type = bhtime_swxs(time);//根据时间获取上下午
                if (time_type == type)
                {
                    sellcount = bhsellcount(store_id, veg_id, date, time);
                }
                else
                {
                    return 0;
                }
            }
        }
        return sellcount;
    }
    /// <summary>
    /// 查询当前时间段锁定个数
    /// </summary>
    /// <param name="store_id"></param>
    /// <param name="veg_id"></param>
    /// <param name="date"></param>
    /// <param name="time"></param>
    /// <returns></returns>
    public static int bhsellcount(string store_id, string veg_id, string date, string time)
    {
        string stores = "";
        if (store_id.Trim() != "")
        {
            stores = " store_id=@store_id and";
        }
        string sql = "select sum(ordermmb_zs) from ordermmb where ordermmb_zt=1 and" + stores + " ordermmb_dtime=@ordermmb_dtime and ordermmb_vegid=@ordermmb_vegid and ordermmb_date=@ordermmb_date";

        Hashtable ht = sql_sl(sql, 1);
        ht.Add("store_id", store_id);
        ht.Add("ordermmb_dtime", time);
        ht.Add("ordermmb_vegid", veg_id);
        ht.Add("ordermmb_date", date);

        return webbs.ToInt(((DataTable)DataAccess.Dispatch(ht)).Rows[0][0]);
    }
    /// <summary>
    /// 获取该菜单所有时间段锁定个数
    /// </summary>
    /// <param name="store_id"></param>
    /// <param name="veg_id"></param>
    /// <param name="date"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    public static int bhsell_alltime(string store_id, string veg_id, string date, string type)
    {
        string sells = "";
        string stores = "";
        if (store_id.Trim() != "")
        {
            stores = " store_id=@store_id and";
        }
        if (type == "0")
        {
            sells = "sum(dsw_sellcount) as dsw_sellcount";
        }
        else
        {
            sells = "sum(dxw_sellcount) as dxw_sellcount";
        }
        string sql = "select " + sells + " from vegsell where " + stores + " veg_id=@veg_id and vegsell_date=@vegsell_date";
        Hashtable ht = sql_sl(sql, 1);
        ht.Add("store_id", store_id);
        ht.Add("veg_id", veg_id);
        ht.Add("vegsell_date", date);
        try
        {
            return Convert.ToInt32(((DataTable)DataAccess.Dispatch(ht)).Rows[0][0]);
        }
        catch
        {
            return 0;
        }
    }
    /// <summary>
    /// 查询上下午剩余
    /// </summary>
    /// <param name="store_id"></param>
    /// <param name="veg_id"></param>
    /// <param name="date"></param>
    /// <param name="swxw"></param>
    /// <returns></returns>
    public static int bhvegsell_swxwsellcount(string store_id, string veg_id, string date, string swxw)
    {
        //判断上下午的剩余是否有效
        string stl = "";
        if (store_id != "")
            stl = "store_id=@store_id and ";
        if (swxw == "0")//上午
        {
            stl = "select dsw_sellcount from vegsell where " + stl + " veg_id=@veg_id and vegsell_date=@vegsell_date";

        }
        else if (swxw == "1")//下午
        {
            stl = "select dxw_sellcount from vegsell where " + stl + " veg_id=@veg_id and vegsell_date=@vegsell_date";
        }
        else
        {
            return 0;
        }
        Hashtable ht = sql_sl(stl, 1);
        ht.Add("store_id", store_id);
        ht.Add("veg_id", veg_id);
        ht.Add("vegsell_date", date);
        return Convert.ToInt32(((DataTable)DataAccess.Dispatch(ht)).Rows[0][0]);

    }
    /// <summary>
    /// 菜单删除
    /// </summary>
    /// <param name="up_sql"></param>
    /// <returns></returns>
    public static string veg_delete(string up_sql)
    {
        string sql4 = "delete from veg where veg_id in (" + up_sql + ")";
        Hashtable ht = sql_sl(sql4, 2);
        return (string)DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// Adds a dish to a store's sell list with no date or counts set.
    /// </summary>
    public static string bhveg_insert_store(string store_id, string veg_id)
    {
        string sql4 = "insert into vegsell(veg_id,store_id)values(@veg_id,@store_id)";
        Hashtable ht = sql_sl(sql4, 2);
        ht.Add("veg_id", veg_id);
        ht.Add("store_id", store_id);
        return DataAccess.Dispatch(ht).ToString();
    }
    public static string bhveg_delete_store(string veg_id, string store_id)
    {
        string sql4 = "delete from vegsell where veg_id=@veg_id and store_id=@store_id";
        Hashtable ht = sql_sl(sql4, 2);
        ht.Add("veg_id", veg_id);
        ht.Add("store_id", store_id);
        return DataAccess.Dispatch(ht).ToString();
    }
    /// <summary>
    /// Takes a snapshot of today's planned counts into vegsell1. The delete runs first so that a
    /// repeated call replaces the day's snapshot instead of duplicating it.
    /// </summary>
    public static void vegsell1_insert()
    {
        string sql = "delete from vegsell1 where vegsell_date=@vegsell_date";
        sql = sql + @"
        insert into vegsell1(store_id,veg_id,dsw_count,dxw_count,vegsell_date) select store_id,veg_id,dsw_count,dxw_count,vegsell_date from vegsell where vegsell_date=@vegsell_date";
        Hashtable ht1 = sql_sl(sql, 2);
        ht1.Add("vegsell_date", DateTime.Now.Date);
        DataAccess.Dispatch(ht1);
    }
    /// <summary>
    /// Rebuilds the sell rows for a target date from the vegsell1 snapshot of source_date. Both
    /// remaining counts are reset to the full planned counts.
    /// </summary>
    public static void vegsell_insert(string datetime, string source_date)
    {
        string sql = "delete from vegsell where vegsell_date=@vegsell_date";
        sql = sql + @"
        insert into vegsell(store_id,veg_id,dsw_count,dsw_leftcount,dxw_count,dxw_leftcount,vegsell_date) select store_id,veg_id,dsw_count,dsw_count,dxw_count,dxw_count,@vegsell_date from vegsell1 where vegsell_date=@source_date";
        Hashtable ht1 = sql_sl(sql, 2);
        ht1.Add("vegsell_date", datetime);
        ht1.Add("source_date", source_date);
        DataAccess.Dispatch(ht1);
    }
    /// <summary>
    /// Copies store 2's sell rows onto store 1. It first removes all rows dated before today and
    /// all of store 1's rows, then copies with the remaining counts reset. If both ids are the
    /// same, the delete runs before the copy, so nothing is copied back.
    /// </summary>
    public static void vegsell_store(string storeid1, string storeid2)
    {
        string sql = "delete from vegsell where vegsell_date<@vegsell_date and vegsell_date is not null";
        sql = sql + @"
        delete from vegsell where store_id=@store_id1";
        sql = sql + " insert into vegsell(store_id,veg_id,dsw_count,dsw_leftcount,dxw_count,dxw_leftcount,vegsell_date) select @store_id1,veg_id,dsw_count,dsw_count,dxw_count,dxw_count,vegsell_date from vegsell where store_id=@store_id2";
        Hashtable ht = sql_sl(sql, 2);
        ht.Add("vegsell_date", DateTime.Now.ToShortDateString());
        ht.Add("store_id1", storeid1);
        ht.Add("store_id2", storeid2);
        DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="storeID"></param>
    /// <param name="date"></param>
    public static void vegsell_dele(string storeID, string date)
    {
        // The column-name constants are used as both the column names and the parameter names, so
        // the keys added below must match them.
        string sql1 = "delete from "+_table.vegsell +" where "+_vegsell.vegsell_date+"=@"+_vegsell.vegsell_date+" and "+_vegsell.store_id+"=@"+_vegsell.store_id;

        Hashtable ht = sql_sl(sql1, 2);
        ht.Add(_vegsell.vegsell_date, date);
        ht.Add(_vegsell.store_id, storeID);
        DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// 后台查询时间节点信息
    /// </summary>
    /// <returns></returns>
    public static DataTable bhvegsell(string store_id, string veg_id, string date_name)
    {
        Hashtable ht = null;
        string sql = "select * from vegsell a  where a.vegsell_date=@vegsell_date and a.store_id=@store_id and a.veg_id=@veg_id";
        ht = sql_sl(sql, 1);
        ht.Add("vegsell_date", date_name);
        ht.Add("store_id", store_id);
        ht.Add("veg_id", veg_id);
        return (DataTable)DataAccess.Dispatch(ht);
    }
    public static string bhvegsell_delete_sql(string store_id, string veg_id, string date_name)
    {
        Hashtable ht = null;
        string sql = "delete from vegsell where store_id=@store_id  and veg_id=@veg_id  and vegsell_date=@vegsell_date";
        ht = sql_sl(sql, 2);
        ht.Add("store_id", store_id);
        ht.Add("veg_id", veg_id);
        ht.Add("vegsell_date", date_name);
        return DataAccess.Dispatch(ht).ToString();
    }

    /// <summary>
    /// 前台时间查询修改
    /// </summary>
    /// <returns></returns>
    public static DataTable bhdate_zt()
    {
        return DataAccess2.select_table("date");
    }


    /// <summary>
    /// 查询大厦下拉
    /// </summary>
    /// <param name="storedssx_id"></param>
    /// <param name="store_id"></param>
    /// <returns></returns>
    public static DataTable bqstoreds_select(string storedssx_id, string store_id)
    {
        Hashtable ht = null;
        string sql = "select * from storeds where store_id=@store_id and  storeds_zt=1 and storedssx_id=@storedssx_id  order by storeds_order asc ";
        ht = sql_sl(sql, 1);
        ht.Add("storedssx_id", storedssx_id);
        ht.Add("store_id", store_id);
        return (DataTable)DataAccess.Dispatch(ht);
    }

    /// <summary>
    /// 查询配送范围
    /// </summary>
    /// <param name="storeid"></param>
    /// <returns></returns>
    public static DataTable bqstoredssx_select(string storeid)
    {
        string sql = "select * from storedssx where storedssx_id ";
        sql = sql + " in(select  distinct b.storedssx_id from storeds b where b.store_id=@store_id and storeds_zt=1 )";
        Hashtable ht = sql_sl(sql + " order by storedssx_money asc ", 1);
        ht.Add("store_id", storeid);
        return (DataTable)DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// 查询配送地区到小区(订菜不需要)
    /// </summary>
    /// <param name="storeds_id"></param>
    /// <returns></returns>
    public static DataTable bqstoregs_select(string storeds_id)
    {


        return DataAccess2.select_table("storegs", "storegs_name,storegs_id,storegs_text", "storeds_id", storeds_id, "",
                                 " storegs_order desc,storegs_name asc ");
    }

    /// <summary>
    /// 方法查询是否有该用户
    /// </summary>
    /// <param name="pwd"></param>
    /// <param name="username"></param>
    /// <returns></returns>
    public static string user_login(string pwd, string username, string ip)
    {
        string sql = "";
        username = username.ToLower().Replace(" ", "");

        sql = "select 1 from userb where userb_zt=0 and userb_id=@userb_id "
              + " and userb_pwd=@userb_pwd";
        Hashtable ht = sql_sl(sql, 1);
        ht.Add("userb_id", username);
        ht.Add("userb_pwd", pwd);
        if (((DataTable)DataAccess.Dispatch(ht)).Rows.Count == 0)
            return "用户名或密码不正确！";

        //记录登录信息和时间
        sql = "update userb set userb_dldate='" + DateTime.Now.ToString() + "',userb_ip=@userb_ip where userb_id=@userb_id";
        ht = sql_sl(sql, 2);
        ht.Add("userb_id", username);
        ht.Add("userb_ip", ip);
        DataAccess.Dispatch(ht);
        return "1";
    }
    /// <summary>
    /// 查询最近一次充值记录
    /// </summary>
    /// <param name="userb_id"></param>
    /// <returns></returns>
    public static DataTable bqdangan_uzhselectmax(string userb_id)
    {
        string sql = "select top 1 *,(select userb_zh from userb b where a.userb_id=b.userb_id ) as userb_zh from uzhb a where uzhb_zt like '充值%' and a.userb_id=@userb_id order by uzhb_date desc ";
        Hashtable ht = sql_sl(sql, 1);
        ht.Add("userb_id", userb_id);
        return (DataTable)DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// 查询充值记录总金额
    /// </summary>
    /// <param name="userb_id"></param>
    /// <returns></returns>
    public static string bqdangan_uzhb_sum(string userb_id)
    {
        // The pattern '充值%' matches both card top-ups ('充值') and admin top-ups ('充值' followed by
        // the admin name from admin_uczbUpdate).
        string sql = "select sum(uzhb_z) from uzhb where uzhb_zt like '充值%' and userb_id=@userb_id";
        Hashtable ht = sql_sl(sql, 1);
        ht.Add("userb_id", userb_id);
        return ((DataTable)DataAccess.Dispatch(ht)).Rows[0][0].ToString();
    }
    /// <summary>
    /// 查询充值记录并返回
    /// </summary>
    /// <param name="userb_id"></param>
    /// <returns></returns>
    public static DataTable bqdangan_uzhb_select(string userb_id)
    {
        string sql = "select * from uzhb where userb_id=@userb_id and uzhb_zt like '充值%' order by uzhb_date desc ";
        Hashtable ht = sql_sl(sql, 1);
        ht.Add("userb_id", userb_id);
        return (DataTable)DataAccess.Dispatch(ht);
    }


    /// <summary>
    /// 批量审核和拉黑
    /// </summary>
    /// <param name="key_keyvalue"></param>
    /// <param name="value"></param>
    public static string bhuserb_update(string key_keyvalue, string value)
    {
        string ss = "";
        ss = value.Substring(0, value.Length - 1);
        string sql = "update userb set " + key_keyvalue + "  where userb_idd1 in(" + ss + ")";
        Hashtable ht = sql_sl(sql, 2);
        return DataAccess.Dispatch(ht).ToString();
    }
    /// <summary>
    /// 登陆成功处理更新抛语服务信息
    /// </summary>
    /// <param name="ip"></param>
    /// <param name="adminname"></param>
    public static void admin_logintrue(string ip, string adminname)
    {
        string sql = "insert into adminrz(adminrz_ip,admin_name) values(@adminrz_ip,@admin_name)" +
                     " update admin set admin_ip=@adminrz_ip,admin_date='" + DateTime.Now + "'where admin_name=@admin_name";
        Hashtable ht = sql_sl(sql, 2);
        ht.Add("adminrz_ip", ip);
        ht.Add("admin_name", adminname);
        DataAccess.Dispatch(ht);
    }
    /// <summary>
    /// 后台查询充值卡信息
    /// </summary>
    /// <returns></returns>
    public static DataTable buczb_select(string and_col_tj)
    {
        DataTable dt;
        string sql = "select *,(select top 1 b.userb_id+'('+b.userb_name+')' from userb b where b.userb_id=a.userb_id) "
                     + " from uczb a where 1=1  " + and_col_tj;
        Hashtable ht = sql_sl(sql, 1);
        dt = (DataTable)DataAccess.Dispatch(ht);
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // The stored uczb_mm is already the output of jiami, and applying jiami again gives
            // the number a customer types. uczb_update reverses one step with jiemi and compares
            // the result with the stored value. A null uczb_mm makes ToInt64 throw.
            dt.Rows[i]["uczb_mm"] = jiami(Convert.ToInt64(dt.Rows[i]["uczb_mm"]));
        }
        return dt;
    }

    public static string buczb_delete(string uczb_id)
    {
        return DataAccess2.delete_one("uczb", uczb_id);
    }
    /// <summary>
    /// Sets a card's status to 2 unless the card has already been used (status 0).
    /// </summary>
    public static string DisableTopUpCard(string uczb_id)
    {
        DataTable dt = DataAccess2.select_table(_table.uczb, UserCardColumns.uczb_id, uczb_id, " and uczb_zt=0");
        if (dt.Rows.Count != 0)
        {
            return "该充值卡已经被充值，不能停用！";
        }
        return DataAccess2.update_one("uczb", uczb_id, "uczb_zt", "2");
    }
    /// <summary>
    /// Sets a card's status to 1 unless the card has already been used (status 0).
    /// </summary>
    public static string EnableTopUpCard(string uczb_id)
    {
        DataTable dt = DataAccess2.select_table(_table.uczb, UserCardColumns.uczb_id, uczb_id, " and uczb_zt=0");
        if (dt.Rows.Count != 0)
        {
            return "该充值卡已经被充值，不能停用！";
        }
        return DataAccess2.update_one("uczb", uczb_id, "uczb_zt", "1");
    }
    /// <summary>
    /// Creates a card with a unique 9-digit account and a unique password of ws-4 digits, which is
    /// stored after one jiami step. ws must be above 4, or long.Parse gets an empty string.
    /// buczb_select later applies jiami again, which multiplies by about 9801² (about 9.6e7), so
    /// passwords of up to 10 digits (ws up to 14) stay within long range.
    /// </summary>
    public static string buczb_insert(string uczb_yxdate, string uczb_scip, string uczb_je, string uczb_admin, int ws)
    {
       
        string uczb_zh = random(9);//充值卡账号生成
        ws = ws - 4;
        string uczb_mm = random(ws);//充值卡密码生成

        // Account and password numbers are redrawn until no existing card uses them. The password
        // check compares stored (already transformed) values.
        while (DataAccess2.select_table("uczb", "uczb_zh", uczb_zh).Rows.Count != 0) { uczb_zh = random(9); }
        Hashtable htt;

        long mm = jiami(long.Parse(uczb_mm));
        uczb_mm = mm.ToString();
        while (DataAccess2.select_table("uczb", "uczb_mm", uczb_mm).Rows.Count != 0)
        {
            uczb_mm = random(ws);
            uczb_mm = jiami(long.Parse(uczb_mm)).ToString();
        }
        htt = new Hashtable();
        htt.Add("SQL_TableName_VVV", "uczb");
        htt.Add("SQL_VVV", "SQL_INSERT");
        htt.Add("uczb_yxdate", uczb_yxdate);
        htt.Add("uczb_csip", uczb_scip);
        htt.Add("uczb_je", uczb_je);
        htt.Add("uczb_admin", uczb_admin);
        htt.Add("uczb_mm", uczb_mm);
        htt.Add("uczb_zh", uczb_zh);
        return DataAccess2.sql(htt);

    }
    /// <summary>
    /// 加密 zzfmm=((mm*99+99)*99)-99 zzfmm是加密后密码mm是原始密码;99三个固定密码
    /// </summary>
    /// <param name="mm"></param>
    /// <returns></returns>
    private static long jiami(long mm)
    {
        // Linear transform: ((mm·99+99)·99)−99 = 9801·mm + 9702. For example, 5 → 594 → 58806 →
        // 58707.
        return mm = ((mm * 99 + 99) * 99) - 99;
    }

    /// <summary>
    /// 解密  mm=(((zzfmm+99)/99)-99)/99 mm是解密后密码zzfmm是加密密码;99三个固定密码
    /// </summary>
    /// <param name="mm"></param>
    /// <returns></returns>
    private static long jiemi(long mm)
    {

        // Exact inverse of jiami with integer division. For example, 58707 → 58806/99 = 594 → 495
        // → 5.
        return mm = (((mm + 99) / 99) - 99) / 99;
    }
    /// <summary>
    /// 用户充值
    /// </summary>
    /// <param name="uczb_zh"></param>
    /// <param name="uczb_mm"></param>
    /// <param name="usename1"></param>
    /// <returns></returns>
    public static string uczb_update(string uczb_zh, string uczb_mm, string usename1, string UserHostAddress)
    {
        double t = 0;

        if (!Double.TryParse(uczb_mm, out t))
            return "充值出错！";
        // Double.TryParse accepts values such as "1.5" that long.Parse then rejects with an
        // exception.
        uczb_mm = jiemi(long.Parse(uczb_mm)).ToString();
        if (!DataAccess2.select_bool("userb", "userb_id", usename1, ""))
        {
            return "充值出错！";
        }
        string uczb_je = DataAccess2.select_one("uczb", "uczb_je", "uczb_zh", uczb_zh, "");
        // The card amount is written directly into the current HTTP response.
        HttpContext.Current.Response.Write(uczb_je);
        if (!Double.TryParse(uczb_je, out t))
            return "充值出错！";

        if (!Double.TryParse(uczb_zh, out t))
            return "充值出错！";

        // The decoded password and the amount are placed straight into the condition text instead
        // of being bound as parameters.
        if (!DataAccess2.select_bool("uczb", "uczb_zh", uczb_zh, " and uczb_mm  ='" + uczb_mm + "'  and uczb_zt=1 and uczb_je=" + uczb_je))
        {
            return "充值出错！";
        }
        //充值卡状态由启用变成停用
        string sql;
        Hashtable ht;
        sql = "update uczb set  uczb_zt=0 ,uczb_czip=@uczb_czip,userb_id=@userb_id,uczb_czdate='" + DateTime.Now.ToString() + "' where uczb_zh=@uczb_zh";
        //更新客户账户余额
        sql += " update userb set userb_zh= @uczb_je+userb_zh where userb_id=@userb_id";
        //更新充值记录
        sql += " insert uzhb(userb_id,uzhb_z,uzhb_zt)values(@userb_id,@uczb_je,'充值')";
        ht = sql_sl(sql, 2);
        ht.Add("uczb_czip", UserHostAddress);
        ht.Add("userb_id", usename1);
        ht.Add("uczb_zh", uczb_zh);
        ht.Add("uczb_je", uczb_je);
        Hashtable ht1 = new Hashtable();
        ht1.Add(1, ht);
        ht1.Add("SQL_COMMVVV", "update_tran");
        return DataAccess.Dispatch(ht1).ToString();

    }
    /// <summary>
    /// Adds an amount to a customer's balance by userb_idd1 and records it as '充值' followed by the
    /// admin name, in one transaction with keys "1" and "2". The userb_id for the record is looked
    /// up before the transaction starts.
    /// </summary>
    public static string admin_uczbUpdate(string userb_idd1, string uczb_je, string admin)
    {

        string sql;
        Hashtable ht;
        //更新客户账户余额
        sql = "update userb set userb_zh= @uczb_je+userb_zh where userb_idd1=@userb_idd1";
        string userb_id = DataAccess2.select_one("userb", "userb_id", "userb_idd1", userb_idd1, "");
        //更新充值记录
        string sql1 = " insert uzhb(userb_id,uzhb_z,uzhb_zt)values(@userb_id,@uczb_je,'充值'+@uczb_admin)";
        ht = sql_sl(sql, 2);
        ht.Add("uczb_je", uczb_je);
        ht.Add("userb_idd1", userb_idd1);
        Hashtable ht1 = new Hashtable();
        ht1.Add("1", ht);
        ht = sql_sl(sql1, 2);
       
        ht.Add("userb_id", userb_id);
        ht.Add("uczb_je", uczb_je);
        ht.Add("uczb_admin",admin);
        ht1.Add("2", ht);
        ht1.Add("SQL_COMMVVV", "update_tran");
        return DataAccess.Dispatch(ht1).ToString();
    }
    /// <summary>
    /// 查找通知信息
    /// </summary>
    /// <returns></returns>
    public static DataTable message()
    {
        // Latest 15 notices, newest first.
        Hashtable ht = sql_sl("select top 15 * from message order by message_id desc "
            , 1);
        return (DataTable)DataAccess.Dispatch(ht);

    }
    /// <summary>
    /// 查找通知信息
    /// </summary>
    /// <returns></returns>
    public static DataTable message_table(string message_type, string store_id)
    {
        string type_value = message_type;
        string store_value = store_id;
        if (string.IsNullOrEmpty(message_type.Trim()))
        { message_type = "1=1"; }
        else
        { message_type = "message_type=@message_type"; }
        if (string.IsNullOrEmpty(store_id.Trim()))
        { store_id = "1=1"; }
        else
        { store_id = "store_id=@store_id"; }
        string sql ="select * from message where "+message_type+" and "+store_id+" order by message_id desc ";
        Hashtable ht = sql_sl(sql, 1);
        ht.Add("message_type", type_value);
        ht.Add("store_id", store_value);
        return (DataTable)DataAccess.Dispatch(ht);
    }

}
