// Stand-in for the Jet OLE DB provider, which Mono does not have (its OleDbConnection throws
// NotImplementedException). Compiled into the game off Windows, where it takes the place of
// System.Data.OleDb. It holds only the members Databaza.cs calls: the connection's Data Source
// names a plain SQL file, which is run into an in-memory SQLite database (Mono.Data.Sqlite), and
// each command's SQL goes to SQLite unchanged.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        string subor;
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            foreach (string cast in connectionString.Split(';'))
            {
                string[] par = cast.Split(new char[] { '=' }, 2);
                if (par.Length == 2 && par[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    subor = par[1].Trim().Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        public void Open()
        {
            string skript = File.ReadAllText(subor);
            sqlite = new SqliteConnection("Data Source=:memory:");
            sqlite.Open();
            using (SqliteCommand cmd = new SqliteCommand(skript, sqlite))
                cmd.ExecuteNonQuery();
        }

        public void Close()
        {
            if (sqlite != null) sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        SqliteCommand cmd;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            cmd = new SqliteCommand(cmdText, connection.sqlite);
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(cmd.ExecuteReader());
        }
    }

    public class OleDbDataReader
    {
        SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public int GetInt32(int i)
        {
            return reader.GetInt32(i);
        }

        public string GetString(int i)
        {
            return reader.GetString(i);
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
