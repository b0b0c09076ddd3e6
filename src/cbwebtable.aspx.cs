/*
 * Reads the SQL Server catalog and writes C# source text to the page, listing table and column
 * names as string constants. Clicking the button first builds one class with a constant per user
 * table, then one class per table with a constant per column. Each query goes through dt.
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
using System.Data.SqlClient;

public partial class cbwebtable : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Fills a DataSet using the connection string from appSettings key "sql" and returns the first
    /// result table. The adapter opens and closes the connection itself.
    /// </summary>
    public DataTable dt(string sql)
    {
        SqlConnection con = new SqlConnection(System.Configuration.ConfigurationManager.AppSettings["sql"]);
        SqlDataAdapter sda = new SqlDataAdapter(sql,con);
        DataSet ds=new DataSet();
        sda.Fill(ds);
        return ds.Tables[0];
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Type 'u' limits the sysobjects query to user tables. The id is kept so each table's
        // columns can be looked up.
        string sql = "select name,id from sysobjects where type='u' order by name";
        DataTable d = dt(sql);
        DataTable dl = new DataTable();
        string all = "public class _table{<br/>";
        //静态表名
        for (int i = 0; i < d.Rows.Count; i++)
        {
            // A table named Orders yields ` public static string Orders="Orders";<br/>`.
            all = all + " public static string " + d.Rows[i]["name"].ToString() + "=\"" + d.Rows[i]["name"].ToString() + "\";<br/>";
        }
        all = all + "}";
        //静态字段名
        for (int i = 0; i < d.Rows.Count; i++)
        {
            //生成类
            all = all + "public class _" + d.Rows[i]["name"].ToString() + "{<br/>";
            // This runs one extra query per table, matching syscolumns by the table's object id.
            sql = "select name from syscolumns where id=" + d.Rows[i]["id"].ToString();
            dl = dt(sql);
            for (int j = 0; j < dl.Rows.Count; j++)
            {
                all = all + " public static string " + dl.Rows[j]["name"].ToString() + "=\"" + dl.Rows[j]["name"].ToString() + "\";<br/>";
            }
            all = all + "}";
        }
        // The text is sent as HTML, so <br/> shows the line breaks.
        Response.Write(all);
    }
}
