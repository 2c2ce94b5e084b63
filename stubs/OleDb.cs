// Stand-in for the Windows-only Jet OLE DB provider, on SQLite.
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : SqliteConnection
    {
        /// <summary>
        /// Unlike OleDb, this drops the text before Data Source and turns backslashes into slashes.
        /// </summary>
        public OleDbConnection(string connectionString)
            : base(connectionString.Substring(connectionString.IndexOf("Data Source")).Replace('\\', '/'))
        {
        }
    }

    public class OleDbCommand : SqliteCommand
    {
        public OleDbCommand()
        {
        }

        public OleDbCommand(string query, OleDbConnection connection)
            : base(query, connection)
        {
        }
    }

    public class OleDbDataAdapter : Common.DbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand command)
        {
            SelectCommand = command;
        }
    }
}
