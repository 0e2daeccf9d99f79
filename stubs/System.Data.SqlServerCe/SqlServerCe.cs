// Stand-in for SQL Server Compact's System.Data.SqlServerCe, which needs Windows' native engine
// and is not served here. It holds only the members that HoopDream's DataService calls and hands
// the work on to SQLite through Mono.Data.Sqlite, so the .sdf file is an SQLite database. The Data
// Source keeps SQL Server Compact's meaning: its backslashes become this system's separator.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        public SqlCeConnection(string connectionString)
        {
            Connection = new SqliteConnection("Data Source=" + SqlCeEngine.DataSource(connectionString));
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        private readonly SqliteCommand _command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            _command = new SqliteCommand(commandText, connection.Connection);
        }

        public int ExecuteNonQuery()
        {
            return _command.ExecuteNonQuery();
        }

        public DbDataReader ExecuteReader()
        {
            return _command.ExecuteReader();
        }

        public void Dispose()
        {
            _command.Dispose();
        }
    }

    public sealed class SqlCeEngine
    {
        private readonly string _fileName;

        public SqlCeEngine(string connectionString)
        {
            _fileName = DataSource(connectionString);
        }

        /// <summary>
        /// Creates an empty database file; like SQL Server Compact, refuses to overwrite one.
        /// </summary>
        public void CreateDatabase()
        {
            if (File.Exists(_fileName)) throw new IOException("The database file already exists: " + _fileName);
            SqliteConnection.CreateFile(_fileName);
        }

        internal static string DataSource(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            return ((string) builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
