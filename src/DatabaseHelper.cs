using System;
using System.Data;
using System.Data.OleDb;

/// <summary>
/// 访问程序文件夹里的 config.mdb
/// </summary>
public class DatabaseHelper : IDisposable
{
    private OleDbConnection conn;

    public DatabaseHelper()
    {
        // Opening waits for the first query, so a missing config.mdb fails there, not here.
        conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + jqm_zc.apppath + "config.mdb");
    }

    public DataTable ExecuteDataTable(string query)
    {
        DataTable dt = new DataTable();
        conn.Open();
        try
        {
            dt.Load(new OleDbCommand(query, conn).ExecuteReader());
        }
        finally
        {
            conn.Close();
        }
        return dt;
    }

    /// <summary>
    /// Returns the number of rows affected.
    /// </summary>
    public int ExecuteNonQuery(string query)
    {
        conn.Open();
        try
        {
            return new OleDbCommand(query, conn).ExecuteNonQuery();
        }
        finally
        {
            conn.Close();
        }
    }

    public void Dispose()
    {
        conn.Close();
    }
}
