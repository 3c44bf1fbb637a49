// Stand-in for Microsoft's SQL Server Compact data provider (System.Data.SqlServerCe):
// the few members this program calls, handing the work to Mono.Data.Sqlite over the
// database file named by "Data Source=..." (a SQLite file).
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection
    {
        internal readonly SqliteConnection Connection;

        public SqlCeConnection(string connectionString)
        {
            Connection = new SqliteConnection(connectionString);
        }

        public void Open() { Connection.Open(); }

        public void Close() { Connection.Close(); }
    }

    public class SqlCeCommand
    {
        internal readonly SqliteCommand Command;

        internal SqlCeCommand(SqliteCommand command) { Command = command; }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
            : this(new SqliteCommand(commandText, connection.Connection)) { }

        public SqlCeParameterCollection Parameters { get { return new SqlCeParameterCollection(Command.Parameters); } }

        public int ExecuteNonQuery() { return Command.ExecuteNonQuery(); }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal SqlCeParameterCollection(SqliteParameterCollection parameters) { this.parameters = parameters; }

        public void AddWithValue(string parameterName, object value) { parameters.AddWithValue(parameterName, value); }
    }

    public class SqlCeDataAdapter
    {
        internal readonly SqliteDataAdapter Adapter;

        public SqlCeDataAdapter() { Adapter = new SqliteDataAdapter(); }

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection connection)
        {
            Adapter = new SqliteDataAdapter(selectCommandText, connection.Connection);
        }

        public SqlCeCommand SelectCommand { get { return new SqlCeCommand(Adapter.SelectCommand); } }

        // SQLite gives INTEGER columns (the identity IDs) as Int64; SQL Server Compact gives Int32.
        // The table's columns are made first with the Compact types, and Fill converts into them.
        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable schema = new DataTable();
            Adapter.FillSchema(schema, SchemaType.Source);
            DataTable table = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
            foreach (DataColumn column in schema.Columns)
                if (!table.Columns.Contains(column.ColumnName))
                    table.Columns.Add(column.ColumnName, column.DataType == typeof(long) ? typeof(int) : column.DataType);
            return Adapter.Fill(dataSet, srcTable);
        }

        public int Update(DataSet dataSet, string srcTable) { return Adapter.Update(dataSet, srcTable); }
    }

    public class SqlCeCommandBuilder
    {
        public SqlCeCommandBuilder() { }

        // The builder hooks itself to the adapter; rows are found by their key alone.
        public SqlCeCommandBuilder(SqlCeDataAdapter adapter)
        {
            new SqliteCommandBuilder(adapter.Adapter) { ConflictOption = ConflictOption.OverwriteChanges };
        }
    }
}
