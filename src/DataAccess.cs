/*
 * Runs SQL Server commands that are described by Hashtables, and keeps the results of some reads
 * in a shared in-process cache. The caller puts the operation name in SQL_COMMVVV, the command
 * text in SQLNAME_VVV, the command type in SQLTYPE_VVV, and parameters under plain keys. Dispatch
 * routes on the operation name, and each worker builds its command through sqlcomm. Each worker
 * takes a new connection from conn2, then opens and closes it through conn1. The dt and sql_one
 * reads look up ResultCache by a key that sqlcomm builds, and the Hashtable-driven writers empty
 * the whole cache.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Mail;

public class DataAccess
{
    /// <summary>
    /// Builds a new, unopened connection from the "sql" appSettings entry on each call, so each
    /// command owns its own connection; a missing entry makes ToString throw
    /// NullReferenceException.
    /// </summary>
    public static SqlConnection conn2()
    {
        return new SqlConnection(ConfigurationSettings.AppSettings["sql"].ToString());
    }

    /// <summary>
    /// Removes SQL_COMMVVV from the caller's own table before routing, so dispatching the same
    /// Hashtable twice throws NullReferenceException, as any table without that key does; an
    /// unrecognised name returns null.
    /// </summary>
    public static object Dispatch(Hashtable sl)
    {
        string comm = sl["SQL_COMMVVV"].ToString();
        sl.Remove("SQL_COMMVVV");
        if (comm == "dt")
        {
            return QueryTable(sl);
        }
        else if (comm == "pro_return1true_one")
        {
            return pro_return1true_one(sl);
        }
        else if (comm == "sql_exists")
        {
            return sql_exists(sl);
        }
        else if (comm == "sql_one")
        {
            return sql_one(sl);
        }
        else if (comm == "update_int")
        {
            return update_int(sl);
        }
        else if (comm == "update_tran")
        {
            return update_tran(sl);
        }
        else
        {
            return null;
        }
    }


    //数据库连接方法
    public static Hashtable ResultCache = new Hashtable();
    /// <summary>
    /// While false, sqlcomm returns "0" for dt and sql_one, so reads neither use nor fill
    /// ResultCache, which maps a key of command text plus parameters to a DataTable or scalar
    /// result.
    /// </summary>
    public static bool ht_state = true;

    /// <summary>
    /// Empties ResultCache; writers call it before and again after their statements run, so rows
    /// read meanwhile are not kept.
    /// </summary>
    public static void ClearResultCache()
    {
        // Takes the same SyncRoot lock that sql_one and QueryTable hold while storing, so a clear
        // and a store never interleave.
        lock (ResultCache.SyncRoot) ResultCache.Clear();
    }

    /// <summary>
    /// When i1k_0g is 1, opens the connection only if it is closed; any other value closes and
    /// disposes it only if it is open, so a repeated close call does nothing.
    /// </summary>
    public static void conn1(int i1k_0g, SqlConnection conn2)
    {
        if (i1k_0g == 1)
        {
            if (conn2.State == ConnectionState.Closed)
            {
                conn2.Open();
                return;
            }
        }
        else
        {

            if (conn2.State == System.Data.ConnectionState.Open)
            {
                conn2.Close();
                conn2.Dispose();
            }
        }
    }

    //执行SQL
    //公用
    //'SQL_COMMVVV'存放用途
    //'SQLNAME_VVV'存放SQL语句和存储过程名
    //'SQLTYPE_VVV'存放SQL语句类型

    public static string sqlcomm(Hashtable sl, SqlCommand comm, string commtype)
    {
        // SQLNAME_VVV sets the text, SQLTYPE_VVV "sql" means Text, otherwise StoredProcedure;
        // other keys not ending in VVV become "@"+key. Returns "0" (no
        // caching), the key (hit) or "VVV"+key (miss).
        string sql = "";
        string parm = "";
        string value = "";
        string keyname = "";
        // Each plain key adds an "@"+key parameter with its value and appends ",key" to parm and
        // ",value" to value; parm and value later form the cache key.
        foreach (object key in sl.Keys)
        {
            keyname = key.ToString();
            object keyvalue = sl[key];
            if (keyname == "SQLNAME_VVV")
            {
                comm.CommandText = keyvalue.ToString();
            }
            else if (keyname == "SQLTYPE_VVV")
            {
                if (keyvalue.ToString() == "sql")
                {
                    comm.CommandType = System.Data.CommandType.Text;
                }
                else
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                }
            }
            else
            {
                if (!keyname.EndsWith("VVV"))
                {
                    comm.Parameters.AddWithValue("@" + keyname, keyvalue);
                    parm = parm + "," + keyname;
                    value = value + "," + keyvalue;
                }
            }
        }

        if (commtype == "dt" || commtype == "sql_one")
        {
            // Example: text "select * from veg where veg_id=@veg_id" with key veg_id=5 gives
            // "select * from veg where veg_id=@veg_id,veg_id,5"; with more keys, all names come
            // before all values, in Hashtable enumeration order.
            sql = comm.CommandText + parm + value;
            // The check is case-insensitive and covers parameter names and values as well as the
            // text, so a parameter named userb_id alone keeps the result out of the cache.
            if (ht_state == false || sql.ToLower().IndexOf("userb") != -1 || sql.ToLower().IndexOf("message") != -1 || sql.ToLower().IndexOf("storegs") != -1 || sql.ToLower().IndexOf("orderb") != -1 || sql.ToLower().IndexOf("admin") != -1)
            {
                return "0";
            }
            else
            {
                // A miss carries the "VVV" prefix; callers look for "VVV" anywhere in the string
                // and remove it with Replace before storing.
                if (ResultCache.ContainsKey(sql))
                {
                    return sql;
                }
                else
                {
                    return "VVV" + sql;
                }
            }
        }
        else if (commtype == "update")
        {
            if (sql.ToLower().IndexOf("userb") == -1 && sql.ToLower().IndexOf("message") == -1 && sql.ToLower().IndexOf("storegs") == -1 && sql.ToLower().IndexOf("orderb") == -1 || sql.ToLower().IndexOf("admin") != -1)
            {
                ht_state = false;
                ClearResultCache();
                ht_state = true;
            }
            return "0";
        }
        else
        {
            return "0";
        }

    }

    /// <summary>
    /// Returns ExecuteScalar's first column of the first row; a cache hit returns the stored object
    /// without opening the connection.
    /// </summary>
    public static object sql_one(Hashtable sl)
    {
        string sqlhc;
        SqlCommand comm = conn2().CreateCommand();
        sqlhc = sqlcomm(sl, comm, "sql_one");
        
        // "0" means caching is off; any other string without the VVV marker is a key already
        // present in ResultCache.
        if (sqlhc != "0" && sqlhc.Length > 5 && sqlhc.IndexOf("VVV") == -1)
        {
                return ResultCache[sqlhc];
        }

        object rd = "";
        try
        {

            conn1(1, comm.Connection);
            rd = comm.ExecuteScalar();

        }
        catch (SqlException ex)
        {
            throw ex;
        }
        finally
        {
            conn1(0, comm.Connection);
        }


        if (sqlhc.IndexOf("VVV")!=-1)
        {
            // Null results are cached too; a request that stored the same key meanwhile is overwritten.
            lock (ResultCache.SyncRoot) ResultCache[sqlhc.Replace("VVV","")] = rd;
        }
        return rd;
    }
    /// <summary>
    /// Returns "true" whenever ExecuteScalar gives anything but null, so a first column holding
    /// DBNull still counts and only an empty result gives "false"; "exists" keeps sqlcomm away from
    /// the cache.
    /// </summary>
    public static string sql_exists(Hashtable sl)
    {
        SqlCommand comm = conn2().CreateCommand();
        sqlcomm(sl, comm, "exists");

        object rd;
        try
        {

            conn1(1, comm.Connection);
            rd = comm.ExecuteScalar();

        }
        catch (SqlException ex)
        {
            throw ex;
        }
        finally
        {
            conn1(0, comm.Connection);
        }

        if (rd == null)
        {
            return "false";
        }
        else
        {
            return "true";
        }
    }
    /// <summary>
    /// Fills a DataSet and returns its first table; a hit returns the stored DataTable instance
    /// itself, so a caller's changes to it show up in later hits.
    /// </summary>
    public static DataTable QueryTable(Hashtable sl)
    {
        string sqlhc;
        SqlDataAdapter objAdapter = new SqlDataAdapter();
        DataSet ds = new DataSet();
        SqlCommand comm = conn2().CreateCommand();
        sqlhc = sqlcomm(sl, comm, "dt");
        if (sqlhc != "0" && sqlhc.Length > 5 && sqlhc.IndexOf("VVV") == -1)
        {
            return (DataTable)ResultCache[sqlhc];
        }
        objAdapter.SelectCommand = comm;


        DataTable dt = new DataTable();
        try
        {

            conn1(1, comm.Connection);
            objAdapter.Fill(ds);
            dt = ds.Tables[0];
            // After this close, the call in finally finds the connection closed and does nothing.
            conn1(0, comm.Connection);
        }
        catch (SqlException ex)
        {
            throw ex;
        }
        finally
        {
            conn1(0, comm.Connection);
        }

        if (sqlhc.IndexOf("VVV")!=-1)
        {
            lock (ResultCache.SyncRoot) ResultCache[sqlhc.Replace("VVV","")] = dt;
        }
        return dt;
    }
    /// <summary>
    /// Runs the command and returns the procedure's RETURN value, read from the rval ReturnValue
    /// parameter, as text; finally clears the cache even when the command throws.
    /// </summary>
    public static string pro_return1true_one(Hashtable sl)
    {
        SqlCommand comm = conn2().CreateCommand();
        sqlcomm(sl, comm, "update"); // the procedure writes (p_backupdb adds a databack row): clears ResultCache
        SqlParameter rval = comm.Parameters.Add("rval", SqlDbType.Int);
        rval.Direction = ParameterDirection.ReturnValue;
        string returnvalue = "0";
        try
        {
            conn1(1, comm.Connection);
            comm.ExecuteNonQuery();
            returnvalue = rval.Value.ToString();
        }
        catch (SqlException ex)
        {
            throw ex;
        }
        finally
        {
            conn1(0, comm.Connection);
            ClearResultCache();
        }
        return returnvalue;
    }
    /// <summary>
    /// Runs a non-query, then returns a script alert picked by the first keyword found in the
    /// lowercased command text, in the order delete, update, insert, or " " if none matches; for
    /// example "UPDATE veg SET ..." yields the modification alert.
    /// </summary>
    public static string update_int(Hashtable sl)
    {
        string a = " ";
        SqlCommand comm = conn2().CreateCommand();
        sqlcomm(sl, comm, "update");
        string sql = comm.CommandText;

        try
        {
            conn1(1, comm.Connection);
            comm.ExecuteNonQuery();
        }
        catch (SqlException ex)
        {
            throw ex;
        }
        finally
        {
            conn1(0, comm.Connection);
            ClearResultCache();
        }
        sql = sql.ToLower();
        if (a.Substring(0, 1) != "0")
        {
            if (sql.IndexOf("delete") >= 0)
            {
                a = "<script>alert('当前信息删除成功!' )</script>";
            }
            else if (sql.IndexOf("update") >= 0)
            {
                a = "<script>alert('当前信息修改成功!' )</script>";
            }
            else if (sql.IndexOf("insert") >= 0)
            {
                a = "<script>alert('添加信息成功!' )</script>";
            }
            else
            {
                a = " ";
            }
        }
        else
        {
            a = "<script>alert('当前操作失败!' )</script>" + a;
        }
        return a;
    }
    /// <summary>
    /// Runs each value of sl, itself a statement Hashtable, on one connection inside one
    /// transaction, in Hashtable enumeration order; any exception rolls all of them back and is
    /// rethrown.
    /// </summary>
    public static string update_tran(Hashtable sl)
    {
        Hashtable st1;
        string a = "";
        SqlCommand comm = conn2().CreateCommand();
        conn1(1, comm.Connection);
        SqlTransaction tran = comm.Connection.BeginTransaction();
        comm.Transaction = tran;
        try
        {
            foreach (DictionaryEntry de in sl)
            {
                st1 = (Hashtable)de.Value;
                // The command object is reused, so earlier parameters are dropped here;
                // CommandText and CommandType are not reset, so a statement without SQLNAME_VVV or
                // SQLTYPE_VVV keeps the previous statement's values.
                comm.Parameters.Clear();
                sqlcomm(st1, comm, "update");
                comm.ExecuteNonQuery();
            }
            tran.Commit();
            a = "信息提交成功！";
        }
        catch (Exception ex)
        {
            tran.Rollback();
            a = "信息提交失败！" + ex.Message; ;
            throw ex;
        }
        finally
        {
            conn1(0, comm.Connection);
            ClearResultCache();
        }
        return a;
    }

    public static void update_sql(string sql, string sql1, string keyparm, string valueparm)
    {
        SqlCommand comm = conn2().CreateCommand();
        comm.CommandText = sql;
        comm.CommandType = CommandType.Text;
        comm.Parameters.Add("@key", keyparm);
        comm.Parameters.Add("@value", valueparm);
        comm.Parameters.Add("@sql", sql1);
        try
        {
            conn1(1, comm.Connection);
            comm.ExecuteNonQuery();
        }
        catch (SqlException ex)
        {
            throw ex;
        }
        finally
        {
            conn1(0, comm.Connection);
        }
        return;
    }

    public static int update(string sql)
    {
        SqlCommand comm = DataAccess.conn2().CreateCommand();
        comm.CommandText = sql;
        DataAccess.conn1(1, comm.Connection);
        try
        {
            return comm.ExecuteNonQuery();
        }
        finally
        {
            DataAccess.conn1(0, comm.Connection);
        }

    }
}
