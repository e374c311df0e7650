// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which Linux lacks and Mono leaves
// unimplemented: only the members DatabaseHelper calls, handing on to SQLite through
// Mono.Data.Sqlite. config.mdb is an SQLite file here.
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection connection;
        private string path;

        public OleDbConnection(string connectionString)
        {
            path = Regex.Match(connectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        public void Open()
        {
            // Jet fails on a missing file; SQLite would create an empty one.
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            }
            connection = new SqliteConnection("Data Source=" + path);
            connection.Open();
        }

        public void Close()
        {
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }
    }

    public class OleDbCommand
    {
        private SqliteCommand command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            // Access's "select top N ..." is SQLite's "select ... limit N".
            Match top = Regex.Match(cmdText, @"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (top.Success)
            {
                cmdText = "select " + top.Groups[2].Value + " limit " + top.Groups[1].Value;
            }
            command = new SqliteCommand(cmdText, connection.connection);
        }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }

        public IDataReader ExecuteReader()
        {
            return command.ExecuteReader();
        }
    }
}
