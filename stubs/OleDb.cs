// Stand-in for the Microsoft.ACE.OLEDB.12.0 provider, which is Windows only: reads the sheet named in
// "select * from [Name$]" from the workbook that Data Source names, with ExcelDataReader; the first row
// gives the column names, as the provider does by default.
using System.Data.Common;
using System.IO;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal string DataSource;

        public OleDbConnection(string connectionString)
        {
            DataSource = (string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"];
        }

        // The workbook is read by each command.
        public void Open() { }
        public void Close() { }
    }

    public class OleDbCommand
    {
        string sheet;
        OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            sheet = cmdText.Substring(cmdText.IndexOf('[') + 1).TrimEnd(']', '$');
            this.connection = connection;
        }

        internal DataTable Read()
        {
            DataTable table = new DataTable(sheet);
            using (FileStream stream = File.OpenRead(connection.DataSource))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                while (reader.Name != sheet)
                    if (!reader.NextResult()) throw new ArgumentException("No sheet " + sheet + " in " + connection.DataSource);
                reader.Read();
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add(Convert.ToString(reader.GetValue(i)));
                while (reader.Read())
                {
                    DataRow row = table.Rows.Add();
                    for (int i = 0; i < reader.FieldCount; i++)
                        row[i] = reader.GetValue(i);
                }
            }
            return table;
        }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(Read().CreateDataReader()); }
    }

    public class OleDbDataReader
    {
        DataTableReader reader;

        internal OleDbDataReader(DataTableReader reader) { this.reader = reader; }
        public bool Read() { return reader.Read(); }
        public object this[int i] { get { return reader[i]; } }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }
        public void Fill(DataSet ds) { ds.Tables.Add(SelectCommand.Read()); }
    }
}
