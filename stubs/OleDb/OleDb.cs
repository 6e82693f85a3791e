// Stand-in for the System.Data.OleDb members that DAO.cs calls: Mono's OleDb throws
// NotImplementedException, and the Jet provider behind it exists only on Windows. It hands on to
// SQLite (Mono.Data.Sqlite): the connection string's Data Source is the database file, and the
// SQL runs as written.
using System;
using System.Data.Common;
using System.IO;
using System.Transactions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection connection;
        private readonly string file;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object source;
            file = builder.TryGetValue("Data Source", out source) ? Convert.ToString(source) : string.Empty;
            connection = new SqliteConnection("Data Source=" + file);
        }

        /// <summary>As with the Jet provider, a missing database file fails to open.</summary>
        public void Open()
        {
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("Could not find file '" + file + "'.", file);
            }
            // Mono's ServiceHost leaves a completed ambient transaction scope on the thread that
            // opened and closed it (the window's), and SqliteConnection.Open reads
            // Transaction.Current, which then throws; the connection is opened outside it.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                connection.Open();
            }
        }

        public void Close()
        {
            connection.Close();
        }
    }

    public class OleDbCommand : IDisposable
    {
        private readonly SqliteCommand command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            command = new SqliteCommand(cmdText, connection.connection);
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(command.ExecuteReader());
        }

        public void Dispose()
        {
            command.Dispose();
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
