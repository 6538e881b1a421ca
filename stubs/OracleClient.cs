// Stand-in for Oracle's client and server: the calls the pages make, handed on to Mono.Data.Sqlite
// over the SQLite file that the connection string names.
using Mono.Data.Sqlite;

namespace System.Data.OracleClient
{
    public class OracleConnection
    {
        internal SqliteConnection Sqlite;

        public OracleConnection(string connectionString) { Sqlite = new SqliteConnection(connectionString); }
        public void Open() { Sqlite.Open(); }
        public void Close() { Sqlite.Close(); }
    }

    public class OracleCommand
    {
        SqliteCommand command = new SqliteCommand();
        OracleConnection connection;

        public string CommandText { get { return command.CommandText; } set { command.CommandText = value; } }
        public SqliteParameterCollection Parameters { get { return command.Parameters; } }
        public OracleConnection Connection { get { return connection; } set { connection = value; command.Connection = value.Sqlite; } }
        // The rows are read at once, so that no read stays open to block a later write.
        public OracleDataReader ExecuteReader()
        {
            DataTable table = new DataTable();
            using (SqliteDataReader reader = command.ExecuteReader()) table.Load(reader);
            return new OracleDataReader(table.CreateDataReader());
        }
        public int ExecuteNonQuery() { return command.ExecuteNonQuery(); }
    }

    public class OracleDataReader
    {
        DataTableReader reader;

        internal OracleDataReader(DataTableReader reader) { this.reader = reader; }
        public bool HasRows { get { return reader.HasRows; } }
        public bool Read() { return reader.Read(); }
        public object this[string name] { get { return reader[name]; } }
    }
}
