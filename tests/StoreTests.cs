/*
 * Checks Store.Instance.Load against a real database file in a fresh temporary folder. The tests
 * cover creating the file from the script, reading rows written through a separate connection, and
 * leaving no file when the script is missing.
 */
using System;
using System.IO;
using System.Linq;
using HoopDream.Common;
using Mono.Data.Sqlite;
using Xunit;

namespace HoopDream.Tests
{
    public class StoreTests : IDisposable
    {
        /// <summary>
        /// The trailing separator lets file names be appended straight to the folder, as every path
        /// here does.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public StoreTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // Deleting recursively removes the database and script that each test made.
            Directory.Delete(_folder, true);
        }

        private void CopyScript()
        {
            // The script must sit in a Database folder beside the test binaries.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Create.dbHoops.sqlce"), _folder + "Create.dbHoops.sqlce");
        }

        private void Insert(string sql, params object[] values)
        {
            using (var cn = new SqliteConnection("Data Source=" + _folder + "dbHoops.sdf"))
            {
                cn.Open();
                using (var cmd = new SqliteCommand(sql, cn))
                {
                    // Values bind to @p0, @p1 and so on, in order.
                    for (var i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void AMissingDatabaseIsCreatedWithTheItems()
        {
            CopyScript();
            Store.Instance.Load(_folder);

            Assert.True(File.Exists(_folder + "dbHoops.sdf"));
            Assert.Equal(Enum.GetValues(typeof(StatTypes)).Cast<int>(), Store.Instance.Items.Select(i => i.ItemID).OrderBy(i => i));
            Assert.Equal("E", Store.Instance.Items.Single(i => i.ItemID == (int) StatTypes.E).Name);
        }

        [Fact]
        public void RowsInTheDatabaseComeBackInTheStore()
        {
            CopyScript();
            Store.Instance.Load(_folder);
            Insert("INSERT INTO Players (PlayerID, Name) VALUES (@p0, @p1)", 7, "Ann");
            Insert("INSERT INTO Teams (TeamID, Name) VALUES (@p0, @p1)", 3, "Hawks");
            Insert("INSERT INTO Reports (PlayerID, TeamID, ItemID, Value) VALUES (@p0, @p1, @p2, @p3)", 7, 3, (int) StatTypes.P, 12.5m);

            // Reloading picks up the rows added since the first Load.
            Store.Instance.Load(_folder);

            Assert.Equal("Ann", Store.Instance.Players.Single(p => p.PlayerID == 7).Name);
            Assert.Equal("Hawks", Store.Instance.Teams.Single(t => t.TeamID == 3).Name);
            var report = Store.Instance.Reports.Single();
            Assert.Equal(new object[] { 7, 3, (int) StatTypes.P, 12.5m }, new object[] { report.PlayerID, report.TeamID, report.ItemID, report.Value });
            // After two loads the item count still matches a single set, and Reports holds one
            // row, so Load replaces the lists rather than appending to them.
            Assert.Equal(21, Store.Instance.Items.Count);
        }

        [Fact]
        public void WithoutTheScriptNoDatabaseIsLeft()
        {
            // The missing script must surface as FileNotFoundException, with no database file left
            // in the folder.
            Assert.Throws<FileNotFoundException>(() => Store.Instance.Load(_folder));
            Assert.False(File.Exists(_folder + "dbHoops.sdf"));
        }
    }
}
