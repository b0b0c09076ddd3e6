/*
 * Builds SQL text for reads, updates, inserts and deletes from table names, column names and
 * hashtables, then hands each command to DataAccess.Dispatch or DataAccess.update_int. Every
 * request is a Hashtable in which keys ending in VVV are control entries: SQLTYPE_VVV, SQLNAME_VVV
 * holding the SQL, and SQL_COMMVVV naming the result kind, such as dt, sql_one, sql_exists or
 * update_int. Every other key holds a value stored under the same name as its @ placeholder. Many
 * helpers reach a table's id, name or sort column by appending _id, _name or _order to the table
 * name. Hashtable.Add throws on a repeated key, so a caller's table must not already hold a key
 * these methods add.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections;
using System.Data.SqlClient;
public class DataAccess2
{
    /// <summary>
    /// Wraps a table name and a condition table into the hashtable form that select(Hashtable)
    /// reads, so callers need not know the control key names.
    /// </summary>
    public static DataTable select(string tablename, DataTable dt)
    {
        Hashtable sl = new Hashtable();
        sl.Add("SQL_TableName_VVV", tablename);
        sl.Add("SQL_WHERETABLE_VVV", dt);
        return DataAccess2.select(sl);
    }
    /// <summary>
    /// Reads SQL_TableName_VVV and the condition DataTable from sl, and lets where() add the where
    /// clause and the numbered parameters. It then copies every entry of sl into that result and
    /// dispatches with result kind dt, so any other entries of sl reach Dispatch alongside the
    /// where parameters. sl must not already hold SQLTYPE_VVV, SQLNAME_VVV or SQL_COMMVVV, or
    /// Hashtable.Add throws.
    /// </summary>
    public static DataTable select(Hashtable sl)
    {
        string sql = "select * from " + sl["SQL_TableName_VVV"];
        DataTable dt = (DataTable)sl["SQL_WHERETABLE_VVV"];
        Hashtable slwhere = DataAccess2.where(dt, sql);
        // This adds to the caller's table, so passing the same Hashtable in twice throws on the
        // repeated key.
        sl.Add("SQL_COMMVVV", "dt");
        foreach (DictionaryEntry item in sl)
        {
            slwhere.Add(item.Key, item.Value);
        }
        return (DataTable)DataAccess.Dispatch(slwhere);
    }

    public static DataTable select_table(string tablename, string select_key, string upkey, string upkeyvalue, string where1, string orderby)
    {
        Hashtable sl = new Hashtable();
        // An empty orderby falls back to the table's <table>_order column, so that column must
        // exist whenever no order is given.
        if (string.IsNullOrEmpty(orderby))
        {
            orderby = tablename + "_order asc";
        }
        // 1=1 keeps the where clause valid when no upkey filter is given, because where1 is always
        // joined to it with and.
        string upkey1 = "1=1";
        if (!string.IsNullOrEmpty(upkey))
        {
            upkey1 = upkey + "=@" + upkey;
            sl.Add(upkey, upkeyvalue);
        }
        if (string.IsNullOrEmpty(where1))
        {
            where1 = " 1=1 ";
        }
        string sql = "select " + select_key + " from " + tablename + " where " + upkey1 + " and " + where1 + " order by " + orderby;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQL_COMMVVV", "dt");
        return (DataTable)DataAccess.Dispatch(sl);
    }

    /// <summary>
    /// Joins tablenameA as a and tablenameB as b on the column named by AkeyB, which both tables
    /// must have. Example: select_table2("bbsb", "bbsztb", "bbsb_id", "a.bbsb_name,b.bbsztb_name",
    /// "and b.bbsztb_zt=1", "") gives select a.bbsb_name,b.bbsztb_name from bbsb a,bbsztb b where
    /// a.bbsb_id=b.bbsb_id and  b.bbsztb_zt=1, with no order by.
    /// </summary>
    public static DataTable select_table2(string tablenameA, string tablenameB, string AkeyB, string key, string where1, string orderby)
    {
        Hashtable sl = new Hashtable();

        if (string.IsNullOrEmpty(where1))
        {
            where1 = " 1=1 ";
        }
        else
        {
            // The whole condition is lowercased, literals included, and a leading and is dropped
            // because the join condition already supplies one. A where1 that trims to fewer than
            // three characters makes Substring throw ArgumentOutOfRangeException.
            where1 = where1.TrimStart().ToLower();
            if (where1.Substring(0, 3) == "and")
            {
                where1 = where1.Substring(3);
            }

        }

        // With no orderby nothing is appended, so the query has no order by clause.
        if (!string.IsNullOrEmpty(orderby))
        {
            orderby = " order by " + orderby;
        }

        string sql = "select " + key + " from " + tablenameA + " a," + tablenameB;
        sql = sql + " b where a." + AkeyB + "=b." + AkeyB + " and " + where1 + orderby;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQL_COMMVVV", "dt");

        return (DataTable)DataAccess.Dispatch(sl);
    }
    /// <summary>
    /// Returns the rows whose upkey column equals upkeyvalue, which is passed as a parameter,
    /// sorted by the table's &lt;table&gt;_order column.
    /// </summary>
    public static DataTable select_table(string tablename, string upkey, string upkeyvalue)
    {
        //select * from @tablename where @upkey=@upkeyvalue order by @tablename_order
        Hashtable sl = new Hashtable();
        string sql = "select * from " + tablename + " where " + upkey + "=@" + upkey + " order by " + tablename + "_order";
        sl.Add(upkey, upkeyvalue);
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQL_COMMVVV", "dt");
        return (DataTable)DataAccess.Dispatch(sl);


    }


    /// <summary>
    /// Returns every row of the table, sorted by its &lt;table&gt;_order column, which must exist.
    /// </summary>
    public static DataTable select_table(string tablename)
    {
        string sql = "select * from " + tablename + " order by " + tablename + "_order";
        Hashtable sl = new Hashtable();
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQL_COMMVVV", "dt");
        return (DataTable)DataAccess.Dispatch(sl);
    }
    public static DataTable select_table(string tablename, string upkey, string upkeyvalue, string where1)
    {
        Hashtable sl = new Hashtable();
        string strUpkeys = "";
        if (upkey == upkeyvalue && upkeyvalue == "")
        {
            strUpkeys = " 1=1 ";
        }
        else
        {
            strUpkeys = upkey + "=@" + upkey;
            sl.Add(upkey, upkeyvalue);
        }

        string sql = "select * from " + tablename + " where " + strUpkeys + " " + where1;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQL_COMMVVV", "dt");
        return (DataTable)DataAccess.Dispatch(sl);

    }

    public static DataTable select_table(string tablename, string upkey, string upkeyvalue,string key1,string value1)
    {
        Hashtable sl = new Hashtable();
        string strUpkeys = " 1=1 ";
        if (!string.IsNullOrEmpty(upkey))
        {

            strUpkeys =strUpkeys +" and "+ upkey + "=@" + upkey;
            sl.Add(upkey, upkeyvalue);
        }
        else if (!string.IsNullOrEmpty(key1))
        {
            {

                strUpkeys = strUpkeys + " and " + key1 + "=@" + key1;
                sl.Add(key1, value1);
            }
        }

        string sql = "select * from " + tablename + " where " + strUpkeys ;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQL_COMMVVV", "dt");
        return (DataTable)DataAccess.Dispatch(sl);

    }
    public static DataTable select_row(string tablename, string keyvalue, string where1)
    {
        Hashtable sl = new Hashtable();
        string key = tablename + "_id";
        string sql = "select * from " + tablename + "  where " + key + "=@" + key + " " + where1;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQL_COMMVVV", "dt");
        sl.Add(key, keyvalue);
        return (DataTable)DataAccess.Dispatch(sl);

    }

    /// <summary>
    /// Reads one value of column key from the row whose &lt;table&gt;_id equals keyvalue, using
    /// result kind sql_one. The id filter is written only when key is non-empty, but the keyvalue
    /// entry is added either way. A null result comes back as an empty string.
    /// </summary>
    public static string select_one(string tablename, string key, string keyvalue)
    {
        Hashtable sl = new Hashtable();
        string keyWHERE = tablename + "_id";
        string where1 = "1 = 1";
        if (!string.IsNullOrEmpty(key))
        {
            where1 = keyWHERE + " = @" + keyWHERE;
        }
        string sql = "select " + key + " from " + tablename + "  where " + where1;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQL_COMMVVV", "sql_one");
        sl.Add(keyWHERE, keyvalue);
        object obj = DataAccess.Dispatch(sl);
        if (obj == null)
            return "";
        else
            return obj.ToString();
    }

    public static string select_one(string tablename, string key, string wherekey, string wherekeyvalue, string where1)
    {
        Hashtable sl = new Hashtable();
        string where = "1 = 1";
        if (!string.IsNullOrEmpty(wherekey))
        {
            where = wherekey + " = @" + wherekey;
            sl.Add(wherekey, wherekeyvalue);
        }
        string sql = "select " + key + " from " + tablename + "  where " + where + " " + where1;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQL_COMMVVV", "sql_one");
        object obj = DataAccess.Dispatch(sl);
        if (obj == null)
            return "";
        else
            return obj.ToString();
    }

    public static bool select_bool(string tablename, string tablekey, string keyvalue, string where1)
    {
        Hashtable sl = new Hashtable();
        string sql = "select 1 from " + tablename + "  where " + tablekey + "=@" + tablekey + " " + where1;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQL_COMMVVV", "sql_exists");
        sl.Add(tablekey, keyvalue);
        return Convert.ToBoolean(DataAccess.Dispatch(sl));
    }
    public static string update_update(Hashtable sl, string keyvalue)
    {
        string sqlupdate = "";
        string TableName = sl["SQL_TableName_VVV"].ToString();
        string key = TableName + "_id";
        string haschtype = "";

        foreach (DictionaryEntry item in sl)
        {


            haschtype = item.Key.ToString();

            // Keys ending in VVV are control entries; every other key is a column name whose value
            // sits under the same name as its @ placeholder.
            if (!haschtype.EndsWith("VVV"))
            {
                sqlupdate = sqlupdate + item.Key + "=@" + item.Key + ",";

            }
        }

        if (sqlupdate.Trim().Trim() != string.Empty)
        {
            sqlupdate = sqlupdate.Substring(0, sqlupdate.Length - 1);//去除最后一个；
        }

        sl.Add("SQL_COMMVVV", "update_int");
        sqlupdate = "update " + TableName + " set " + sqlupdate + " where " + key + " =@" + key;
        sl.Add(key, keyvalue);
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sqlupdate);

        return DataAccess.Dispatch(sl).ToString();
    }

    /// <summary>
    /// Sets one column on the row with the given &lt;table&gt;_id and returns whatever
    /// DataAccess.update_int gives back. If upkey names the id column itself, the second Add throws
    /// on the repeated key.
    /// </summary>
    public static string update_one(string tablename, string keyvalue, string upkey, string upkeyvalue)
    {
        Hashtable sl = new Hashtable();

        string key = tablename + "_id";
        string sql = "update " + tablename + " set " + upkey + "=@" + upkey + " where " + key + "=@" + key;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add(upkey, upkeyvalue);
        sl.Add(key, keyvalue);
        sl.Add("SQL_COMMVVV", "update_int");

        return DataAccess.update_int(sl);


    }
    /// <summary>
    /// Works like the overload above, but the filter column is passed in rather than derived from
    /// the table name.
    /// </summary>
    public static string update_one(string tablename, string key, string keyvalue, string upkey, string upkeyvalue)
    {
        Hashtable sl = new Hashtable();

        string sql = "update " + tablename + " set " + upkey + "=@" + upkey + " where " + key + "=@" + key;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add(upkey, upkeyvalue);
        sl.Add(key, keyvalue);
        sl.Add("SQL_COMMVVV", "update_int");

        return DataAccess.update_int(sl);


    }

    public static string update_one(string sql)
    {
        Hashtable sl = new Hashtable();

        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQL_COMMVVV", "update_int");

        return DataAccess.update_int(sl); 
    }

    public static string delete_one(string tablename,string keyvalue)
    {
        Hashtable sl = new Hashtable();

        string key = tablename + "_id";
        string sql = "delete from " + tablename + " where " + key + "=@" + key;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);
       
        sl.Add("SQL_COMMVVV", "update_int");
        sl.Add(key, keyvalue);

        return DataAccess.update_int(sl);
    }


    /// <summary>
    /// Deletes every row whose key column equals keyvalue, which is more than one row when key is
    /// not unique.
    /// </summary>
    public static string delete(string tablename, string key, string keyvalue)
    {
        Hashtable sl = new Hashtable();
 
        string sql = "delete from " + tablename + " where " + key + "=@" + key;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);

        sl.Add("SQL_COMMVVV", "update_int");
        sl.Add(key, keyvalue);

        return DataAccess.update_int(sl);
    }
    /// <summary>
    /// Chooses the operation from the SQL_VVV entry. Any value other than the four handled here
    /// returns the text sql and runs nothing. A missing SQL_VVV entry throws NullReferenceException
    /// at ToString.
    /// </summary>
    public static string sql(Hashtable sl)
    {
         
        string typeVVV = sl["SQL_VVV"].ToString();
        if (typeVVV == "SQL_DELETE")
        {

            return delete(sl);

        }
        else if (typeVVV == "SQL_INSERT")
        {
            return insert(sl);
        }
        else if (typeVVV == "SQL_UPDATE")
        {

            return update(sl);
        }
        else if (typeVVV == "pro_return1true_one")
        {
            return DataAccess2.product(sl);

        }
        return string.Empty + "sql";
    }

    /// <summary>
    /// Builds no SQL itself: it tags sl with result kind pro_return1true_one and passes the
    /// caller's entries on unchanged.
    /// </summary>
    private static string product(Hashtable sl)
    {
       
        sl.Add("SQL_COMMVVV", "pro_return1true_one");
        return DataAccess.Dispatch(sl).ToString();
    }
    /// <summary>
    /// Deletes from SQL_TableName_VVV the rows matched by the condition table. With an empty
    /// condition table the clause is only where 1=1, so every row is deleted.
    /// </summary>
    private static string delete(Hashtable sl)
    {
        string sql = "delete from " + sl["SQL_TableName_VVV"];
        Hashtable slwhere = new Hashtable();
        DataTable dt = (DataTable)sl["SQL_WHERETABLE_VVV"];
        sl.Add("SQL_COMMVVV", "update_int");
        slwhere = DataAccess2.where(dt, sql);
        foreach (DictionaryEntry item in sl)
        {
            slwhere.Add(item.Key, item.Value);
        }
        return DataAccess.Dispatch(slwhere).ToString();
    }
    /// <summary>
    /// Sets every non-control entry of sl as a column and limits the update with the condition
    /// table. The where parameters carry a numeric prefix, such as 10bbsb_name, so they do not
    /// collide with set entries named after columns like bbsb_name. An empty condition table
    /// updates every row.
    /// </summary>
    private static string update(Hashtable sl)
    {
        string sql = "";
        DataTable dt = (DataTable)sl["SQL_WHERETABLE_VVV"];

        string sqlset = "";
        string haschtype = "";

        foreach (DictionaryEntry item in sl)
        {


            haschtype = item.Key.ToString();

            if (!haschtype.EndsWith("VVV"))
            {
                sqlset = sqlset + item.Key + "=@" + item.Key + ",";

            }
        }


        if (sqlset.Trim().Trim() != string.Empty)
        {
            sqlset = sqlset.Substring(0, sqlset.Length - 1);//去除最后一个；
        }


        sl.Add("SQL_COMMVVV", "update_int");

        sql = "update " + sl["SQL_TableName_VVV"] + " set " + sqlset;
        Hashtable slwhere = new Hashtable();
        slwhere = DataAccess2.where(dt, sql);
        foreach (DictionaryEntry item in sl)
        {
            slwhere.Add(item.Key, item.Value);
        }
        return DataAccess.Dispatch(slwhere).ToString();
    }

    private static string insert(Hashtable sl)
    {
        string sqlinsert = "";
        string sqlinsertvalue = "";
        string sql = "";

        string haschtype = "";

        foreach (DictionaryEntry item in sl)
        {


            haschtype = item.Key.ToString();

            if (!haschtype.EndsWith("VVV"))
            {
                //参数化
                sqlinsert = sqlinsert + "," + item.Key;
                sqlinsertvalue = sqlinsertvalue + ",@" + item.Key;

            }
        }

        // Each part starts with a comma, so the first character is cut from both lists.
        if (sqlinsert != "")
        {
            sqlinsert = sqlinsert.Substring(1);
            sqlinsertvalue = sqlinsertvalue.Substring(1);
        }

        sql = sql + "insert into " + sl["SQL_TableName_VVV"] + "(" + sqlinsert + ")values(" + sqlinsertvalue + ")";
        sl.Add("SQLNAME_VVV", sql);
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQL_COMMVVV", "update_int");
        return DataAccess.Dispatch(sl).ToString();

    }

    /// <summary>
    /// Turns a DataTable with columns op, key, value, type and level into a where clause appended
    /// to sql. It returns a new Hashtable holding the numbered parameter values, SQLTYPE_VVV and
    /// SQLNAME_VVV. Rows of type tj add conditions, a row of type px supplies trailing text, and
    /// all other rows are ignored.
    /// </summary>
    private static Hashtable where(DataTable dt, string sql)
    {
        //操作类型	关键字类型	搜索字	搜索字2（等于空或in之类）
        //<option value="=">等于</option>
        //<option value="&lt;&gt;">不等于</option>
        //<option value="&lt;">小于</option>
        //<option value="&gt;">大于</option>
        //<option value="&lt;=">小于等于</option>
        //<option value="&gt;=">大于等于</option>
        //<option value="like">相似</option>
        //<option value="in(">包含(in) </option>
        //分组条件处理，操作类型
        //and 并且
        //or 或者
        //tj 条件
        //px 排序
        string sqlTIAOJIANAND = "";
        string sqlTIAOJIANOR = "";
        string sqlelse = "";

        Hashtable sl = new Hashtable();
        // 1=1 lets every later condition start with and.
        sql = sql + " where 1=1  ";

        string op = "";
        string key = "";
        string value = "";
        string parmkey = "";
        string parmname = "";
        string cn = "";

        int i;
        for (i = 0; i < dt.Rows.Count; i++)
        {
            op = dt.Rows[i]["op"].ToString();
            key = dt.Rows[i]["key"].ToString();
            value = dt.Rows[i]["value"].ToString();

            // The row index plus 10 is used as a prefix to keep parameters unique when one column
            // appears in several rows: key bbsb_zt in rows 0 and 1 gives @10bbsb_zt and
            // @11bbsb_zt.
            cn = (i + 10).ToString();
            parmname = "@" + cn + key;
            parmkey = cn + key;



            if (dt.Rows[i]["type"].ToString().ToLower() == "tj")
            {
                // The level and is matched without regard to case; any other level, including an
                // empty one, puts the row in the or group.
                if (dt.Rows[i]["level"].ToString().ToLower() == "and")
                {
                    if (op == "like")
                    {
                        // like wraps the parameter in % on the SQL side, so the value matches
                        // anywhere within the column.
                        sqlTIAOJIANAND = sqlTIAOJIANAND + " and " + key + " " + op + " '%' + " + parmname + " + '%'";

                    }
                    else if (op == "in")
                    {
                        sqlTIAOJIANAND = sqlTIAOJIANAND + " and " + key + " " + op + "(" + parmname + ")";
                    }
                    else
                    {
                        sqlTIAOJIANAND = sqlTIAOJIANAND + " and " + key + " " + op + " " + parmname;
                    }

                }
                else
                {
                    if (op == "like")
                    {
                        sqlTIAOJIANOR = sqlTIAOJIANOR + " or " + key + " " + op + " '%' + " + parmname + " + '%'";
                    }
                    else
                    {
                        // In the or group only like is handled specially; every other op, in
                        // included, is written as key op @param.
                        sqlTIAOJIANOR = sqlTIAOJIANOR + " or " + key + " " + op + " " + parmname;
                    }

                }
                sl.Add(parmkey, value);
            }
            else if (dt.Rows[i]["type"].ToString().ToLower() == "px")
            {
                // Only the value of a px row is used, appended as raw SQL, and a later px row
                // replaces an earlier one.
                sqlelse = dt.Rows[i]["value"].ToString();
            }

        }
        // Substring(3) drops the leading ' or', and the group is wrapped in parentheses as one and
        // term. Example, spacing aside: rows (and, name = a), (or, zt = 1), (or, zt = 2) give
        // where 1=1 and name = @10name and (zt = @11zt or zt = @12zt).
        if (sqlTIAOJIANOR.Trim() != string.Empty)
        {
            sqlTIAOJIANOR = sqlTIAOJIANOR.Substring(3);
            sqlTIAOJIANOR = " and (" + sqlTIAOJIANOR + ") ";
        }


        sql = sql + " " + sqlTIAOJIANAND + " " + sqlTIAOJIANOR + " " + sqlelse;


        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQLNAME_VVV", sql);



        return sl;



    }


    public static DataTable ddl_bingdata(string tablename, string key, string keyvalue)
    {
        Hashtable sl = new Hashtable();

        string sql = "select " + tablename + "_id," + tablename + "_name from " + tablename;
        if (key != "")
        {
            sql = sql + " where " + key + "=@" + key;
            sl.Add(key, keyvalue);
        }
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQL_COMMVVV", "dt");
        sl.Add("SQLNAME_VVV", sql);
        return (DataTable)DataAccess.Dispatch(sl);

    }

    /// <summary>
    /// The where 1=1 prefix lets the optional filter join with and. orderkey is appended as raw
    /// text, so it must carry its own order by.
    /// </summary>
    public static DataTable ddl_bingdata(string tablename, string key, string keyvalue, string orderkey)
    {
        Hashtable sl = new Hashtable();

        string sql = "select " + tablename + "_id," + tablename + "_name from " + tablename + " where 1=1 ";
        if (key != "")
        {
            sql = sql + " and " + key + "=@" + key;
            sl.Add(key, keyvalue);
        }
        sql = sql + " " + orderkey;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQL_COMMVVV", "dt");
        sl.Add("SQLNAME_VVV", sql);
        return (DataTable)DataAccess.Dispatch(sl);

    }

    /// <summary>
    /// Works like the overload above but selects the columns in sele_key. The filter opens the
    /// where clause, and orderkey again needs its own order by.
    /// </summary>
    public static DataTable ddl_bingdata(string tablename, string sele_key, string key, string keyvalue, string orderkey)
    {
        Hashtable sl = new Hashtable();

        string sql = "select " + sele_key + " from " + tablename;
        if (key != "")
        {
            sql = sql + " where " + key + "=@" + key;
            sl.Add(key, keyvalue);
        }
        sql = sql + " " + orderkey;
        sl.Add("SQLTYPE_VVV", "sql");
        sl.Add("SQL_COMMVVV", "dt");
        sl.Add("SQLNAME_VVV", sql);
        return (DataTable)DataAccess.Dispatch(sl);

    }




}
