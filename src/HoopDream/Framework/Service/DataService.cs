/*
 * Opens a SQL Server Compact database in a data folder and reads its four tables into lists of
 * entities. The constructor first makes sure the database file exists, building it from a script
 * when it is missing. Each Get method then runs one SELECT through Read, which opens its own
 * connection and maps every row.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;
using HoopDream.Framework.Entities;

namespace HoopDream.Framework.Service
{
    /// <summary>
    /// Reads the database of a data folder (the program hands it DirectoryModule.DataDirectory),
    /// creating it from the script when the file is missing.
    /// </summary>
    public class DataService
    {
        private readonly string _connectionString;

        public DataService(string dataDirectory)
        {
            var settings = My.MySettings.Default;
            // Each setting is a format string whose {0} takes the data folder.
            _connectionString = string.Format(settings.dbConnectionString, dataDirectory);
            // An existing file is used as it is; the script runs only when the file is missing.
            if (!File.Exists(string.Format(settings.dbFileName, dataDirectory)))
                CreateDatabase(string.Format(settings.dbScriptFile, dataDirectory));
        }

        /// <summary>
        /// Creates the database file, then runs the script's statements one at a time, split at ';'.
        /// </summary>
        private void CreateDatabase(string scriptFile)
        {
            // The script is read before the file is created, so a missing script throws
            // FileNotFoundException without leaving an empty database behind.
            var script = File.ReadAllText(scriptFile);
            new SqlCeEngine(_connectionString).CreateDatabase();
            using (var cn = new SqlCeConnection(_connectionString))
            {
                cn.Open();
                foreach (var statement in script.Split(';'))
                {
                    // Splitting leaves blank pieces, such as the text after the last ';', and
                    // these are skipped.
                    if (statement.Trim().Length == 0) continue;
                    using (var cmd = new SqlCeCommand(statement, cn))
                        cmd.ExecuteNonQuery();
                }
            }
        }

        public List<Player> GetPlayers()
        {
            return Read("SELECT PlayerID, Name FROM Players", r => new Player { PlayerID = r.GetInt32(0), Name = r.GetString(1) });
        }

        public List<Team> GetTeams()
        {
            return Read("SELECT TeamID, Name FROM Teams", r => new Team { TeamID = r.GetInt32(0), Name = r.GetString(1) });
        }

        public List<Item> GetItems()
        {
            return Read("SELECT ItemID, Name FROM Items", r => new Item { ItemID = r.GetInt32(0), Name = r.GetString(1) });
        }

        public List<Report> GetReports()
        {
            // Convert.ToDecimal accepts whatever numeric type the Value column returns.
            return Read("SELECT PlayerID, TeamID, ItemID, Value FROM Reports", r => new Report
            {
                PlayerID = r.GetInt32(0),
                TeamID = r.GetInt32(1),
                ItemID = r.GetInt32(2),
                Value = Convert.ToDecimal(r.GetValue(3))
            });
        }

        /// <summary>
        /// Each call opens and closes its own connection. map is called once per row, with the
        /// reader positioned on that row, and an empty table gives an empty list.
        /// </summary>
        private List<T> Read<T>(string sql, Func<DbDataReader, T> map)
        {
            var list = new List<T>();
            using (var cn = new SqlCeConnection(_connectionString))
            {
                cn.Open();
                using (var cmd = new SqlCeCommand(sql, cn))
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read()) list.Add(map(reader));
            }
            return list;
        }
    }
}
