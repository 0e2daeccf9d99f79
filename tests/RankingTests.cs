/*
 * Checks the ranking that PlayerBuilder builds from the shared Store: order, ranks, team names and
 * per-stat scores for three players, the single-player case, and FormMain's filter over the
 * table's default view. The constructor refills the Store with a fixed data set and builds once
 * before each test.
 */
using System;
using System.Data;
using System.Linq;
using HoopDream.Common;
using HoopDream.Framework.Entities;
using HoopDream.Framework.Schema;
using HoopDream.Gui.Builders;
using Xunit;

namespace HoopDream.Tests
{
    public class RankingTests
    {
        public RankingTests()
        {
            // Store.Instance is shared by every test, so it is emptied first; tests in this
            // assembly do not run in parallel.
            var store = Store.Instance;
            store.Players.Clear();
            store.Teams.Clear();
            store.Items.Clear();
            store.Reports.Clear();
            // Adds one item for each StatTypes member, with the member's value as ItemID, so
            // reports can name their stat by that value.
            foreach (StatTypes s in Enum.GetValues(typeof(StatTypes))) store.Items.Add(new Item { ItemID = (int) s, Name = s.ToString() });
            store.Teams.Add(new Team { TeamID = 1, Name = "Hawks" });
            store.Teams.Add(new Team { TeamID = 2, Name = "Owls" });
            // Assists 2, 4, 6: average 4, spread 2. Turnovers 1, 1, 4: average 2, spread sqrt(3).
            // Blocks all 3: spread 0 becomes 1, every score 0. Field goals weighted by attempts
            // 5, 1, 0: average 2, spread sqrt(7).
            AddPlayer(1, "Ann", 1, 2, 1, 0.5m, 10);
            // The apostrophe in this name is what the filter test searches for.
            AddPlayer(2, "Bo O'Neal", 2, 4, 1, 1, 1);
            AddPlayer(3, "Cy", 2, 6, 4, 0, 0);
            PlayerBuilder.Build();
        }

        private static void AddPlayer(int id, string name, int team, decimal assists, decimal turnovers, decimal fieldGoalPercentage, decimal fieldGoalsAttempted)
        {
            Store.Instance.Players.Add(new Player { PlayerID = id, Name = name });
            void Add(StatTypes item, decimal value) => Store.Instance.Reports.Add(new Report { PlayerID = id, TeamID = team, ItemID = (int) item, Value = value });
            Add(StatTypes.AST, assists);
            Add(StatTypes.TO, turnovers);
            Add(StatTypes.BLK, 3);
            Add(StatTypes.FGP, fieldGoalPercentage);
            Add(StatTypes.FGA, fieldGoalsAttempted);
        }

        [Fact]
        public void PlayersAreRankedByTheSumOfTheirScores()
        {
            var rows = PlayerBuilder.Table.Rows.Cast<RankRow>().ToList();
            // Totals: Ann -1 + 0.58 + 1.13 = 0.71, Bo 0 + 0.58 - 0.38 = 0.20, Cy 1 - 1.15 - 0.76 = -0.91.
            Assert.Equal(new[] { "Ann", "Bo O'Neal", "Cy" }, rows.Select(r => r.Name));
            Assert.Equal(new[] { 1, 2, 3 }, rows.Select(r => r.Rank));
            Assert.Equal(new[] { "Hawks", "Owls", "Owls" }, rows.Select(r => r.Team));
            // Spreads divide by n − 1: assists deviate by −2, 0 and 2, so (4 + 0 + 4) / 2 = 4, the
            // spread is 2, and Ann scores (2 − 4) / 2 = −1.
            Assert.Equal(new[] { -1m, 0m, 1m }, rows.Select(r => r.AssistRank));
            Assert.Equal(new[] { -0.58m, -0.58m, 1.15m }, rows.Select(r => r.TurnoverRank));
            // Ann's 1.13 is (5 − 2) / √7 ≈ 1.134, rounded to two places.
            Assert.Equal(new[] { 1.13m, -0.38m, -0.76m }, rows.Select(r => r.FieldGoals));
            Assert.All(rows, r => Assert.Equal(0m, r.BlockRank));
        }

        [Fact]
        public void ASinglePlayerIsRankedWithZeroScores()
        {
            // Index 2 goes first so that index 1 still holds Bo; removing index 1 first would move
            // Cy to index 1 and leave index 2 out of range.
            Store.Instance.Players.RemoveAt(2);
            Store.Instance.Players.RemoveAt(1);
            PlayerBuilder.Build();

            // With one player the zero spread becomes 1 and her value equals the average, so every
            // score is 0. Bo's and Cy's reports stay in the Store, yet only Ann gets a row.
            var row = Assert.Single(PlayerBuilder.Table.Rows.Cast<RankRow>());
            Assert.Equal("Ann", row.Name);
            Assert.Equal(0m, row.AssistRank);
        }

        [Fact]
        public void TheFilterShowsTheRowsThatContainTheCriteria()
        {
            var form = new FormMain();
            string[] Shown() => PlayerBuilder.Table.DefaultView.Cast<DataRowView>().Select(r => ((RankRow) r.Row).Name).ToArray();

            // The lowercase 'o'n' must still match 'O'Neal', so the filter ignores case and keeps
            // the quote.
            form.FilterRanking(form, new FilterEventArgs { ColumnName = "Name", Criteria = "o'n" });
            Assert.Equal(new[] { "Bo O'Neal" }, Shown());
            // Rank is an int column, yet the criteria is matched as text.
            form.FilterRanking(form, new FilterEventArgs { ColumnName = "Rank", Criteria = "3" });
            Assert.Equal(new[] { "Cy" }, Shown());
            form.FilterRanking(form, new FilterEventArgs { ColumnName = "Team", Criteria = "" });
            Assert.Equal(3, Shown().Length);
        }
    }
}
