// Stand-in for SQL Server Compact's connection, engine and exception: the .sdf file named by the
// connection string is a SQLite database, opened through Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>SQL CE's form: Data Source=path.sdf;Password=... (the password is not used).</summary>
        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        public void Open()
        {
            if (Inner != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            SqliteConnection connection = new SqliteConnection("Data Source=" + FilePath(ConnectionString));
            try
            {
                // SQLite creates a missing file as an empty database here, whereas SQL CE's Open
                // throws when the database file cannot be found.
                connection.Open();
            }
            catch (SqliteException e)
            {
                connection.Dispose();
                throw new SqlCeException(e.Message, e);
            }
            Inner = connection;
        }

        public void Close()
        {
            if (Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>The file of a connection string; Windows '\' separators become '/'.</summary>
        internal static string FilePath(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object path;
            if (!builder.TryGetValue("Data Source", out path) || path.ToString().Trim().Length == 0)
            {
                throw new ArgumentException("The connection string has no Data Source.");
            }
            return path.ToString().Trim().Replace('\\', '/');
        }
    }

    public sealed class SqlCeEngine
    {
        readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>Compacts the database in place, or into the file of another connection string.</summary>
        public void Compact(string destinationConnectionString)
        {
            string target = string.IsNullOrEmpty(destinationConnectionString) ? null : SqlCeConnection.FilePath(destinationConnectionString);
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();
                string sql = target == null || target == SqlCeConnection.FilePath(connectionString) ? "VACUUM" : "VACUUM INTO '" + target.Replace("'", "''") + "'";
                try
                {
                    using (SqliteCommand command = new SqliteCommand(sql, connection.Inner))
                    {
                        command.ExecuteNonQuery();
                    }
                }
                catch (SqliteException e)
                {
                    throw new SqlCeException(e.Message, e);
                }
            }
        }
    }

    public class SqlCeException : DbException
    {
        internal SqlCeException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
