// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which does not run here.
// Only the members Utils calls; the work is handed on to SQLite through Mono.Data.Sqlite.
// T-SQL-only queries (TOP, NEWID, CONVERT, dateadd) are not translated.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>Error of the database engine: a missing database file or a failing query.</summary>
    public class SqlCeException : Exception
    {
        public SqlCeException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>Connection to the database file named by the connection string's Data Source.</summary>
    public sealed class SqlCeConnection : IDisposable
    {
        private readonly string dataSource;

        internal SqliteConnection Connection { get; private set; }

        public SqlCeConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object value;
            dataSource = builder.TryGetValue("Data Source", out value) ? value as string : null;
        }

        public void Open()
        {
            if (string.IsNullOrEmpty(dataSource) || !File.Exists(dataSource))
                throw new SqlCeException(string.Format("The database file cannot be found: {0}", dataSource), null);
            try
            {
                Connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dataSource }.ConnectionString);
                Connection.Open();
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e.Message, e);
            }
        }

        public void Close()
        {
            if (Connection != null)
                Connection.Close();
        }

        public void Dispose()
        {
            if (Connection != null)
                Connection.Dispose();
            Connection = null;
        }
    }

    /// <summary>Query run on an open <see cref="SqlCeConnection"/>.</summary>
    public sealed class SqlCeCommand : IDisposable
    {
        private readonly SqliteCommand command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            command = new SqliteCommand(commandText, connection.Connection);
        }

        public IDataReader ExecuteReader()
        {
            try
            {
                return command.ExecuteReader();
            }
            catch (SqliteException e)
            {
                throw new SqlCeException(e.Message, e);
            }
        }

        public void Dispose()
        {
            command.Dispose();
        }
    }
}
