/*
 * Ranks every player in the shared store by summed z-scores across nine statistics and publishes
 * the result as a rank table. The public Build reads players, reports and teams from
 * Common.Store.Instance and fills one view model per player through SetItemValues. It then hands
 * the list to the private Build overload. That overload gets a mean and a sample deviation per
 * category from CalculateStandardDeviation and turns each player's stats into rounded z-scores. It
 * sorts players by the sum of those scores with turnovers subtracted and writes numbered rows into
 * a fresh RankTable held in the static Table property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HoopDream.Framework.Entities;
using HoopDream.Framework.Schema;
using HoopDream.Framework.Service;
using HoopDream.Framework.ViewModels;

namespace HoopDream.Gui.Builders
{
    /// <summary>
    /// Only static members are used; the private constructor blocks instances, and all shared state
    /// lives in Table.
    /// </summary>
    public sealed class PlayerBuilder
    {
        /// <summary>
        /// Holds the table from the last Build call that had players; a null or empty list leaves
        /// the previous table in place, and it stays null until such a call.
        /// </summary>
        public static RankTable Table { get; private set; }

        private PlayerBuilder()
        {
        }

        /// <summary>
        /// Reads Players, Reports, Teams and Items from Common.Store.Instance at call time, so the
        /// store must already hold the data to rank.
        /// </summary>
        public static void Build()
        {
            var Players = new List<PlayerViewModel>();
            foreach (var p in Common.Store.Instance.Players)
            {
                var vm = new PlayerViewModel(p);
                // The query is deferred, so it runs against the store's Reports each time
                // vm.Reports is enumerated.
                vm.Reports = from x in Common.Store.Instance.Reports where x.PlayerID == p.PlayerID select x;

                vm.Reports.ToList().ForEach(x =>
                {
                    // Every report overwrites TeamName, so a player with reports for several teams
                    // ends up with the team of the last report. First throws if no team has the
                    // report's TeamID.
                    vm.TeamName = Common.Store.Instance.Teams.First(t => t.TeamID == x.TeamID).Name;
                    // Each report sets the one stat chosen by its ItemID; a later report with the
                    // same ItemID overwrites the earlier value.
                    SetItemValues(vm, x);
                });

                Players.Add(vm);
            }

            // Players with no reports still enter the ranking, with every stat left as
            // SetItemValues never set it.
            Build(Players);
        }

        private static void Build(List<PlayerViewModel> Players)
        {
            // This guard is needed because Average throws on an empty sequence.
            if (Players == null || Players.Count <= 0) return;
            var assistAverage = Players.Select(x => x.Assist).Average();
            var assistStandardDeviation = CalculateStandardDeviation(from x in Players select x.Assist);
            var reboundAverage = Players.Select(x => x.Rebound).Average();
            var reboundStandardDeviation = CalculateStandardDeviation(from x in Players select x.Rebound);
            var stealAverage = Players.Select(x => x.Steal).Average();
            var stealStandardDeviation = CalculateStandardDeviation(from x in Players select x.Steal);
            var blockAverage = Players.Select(x => x.Block).Average();
            var blockStandardDeviation = CalculateStandardDeviation(from x in Players select x.Block);
            // Field goal and free throw categories score percentage times attempts, so a high
            // percentage on few attempts counts for less than the same percentage on many.
            var fieldGoalPercentageAverage = Players.Select(x => x.FieldGoalPercentage * x.FieldGoalsAttempted).Average();
            var fieldGoalPercentageStandardDeviation = CalculateStandardDeviation(from x in Players select x.FieldGoalPercentage * x.FieldGoalsAttempted);
            var freeThrowPercentageAverage = Players.Select(x => x.FreeThrowPercentage * x.FreeThrowAttempted).Average();
            var freeThrowPercentageStandardDeviation = CalculateStandardDeviation(from x in Players select x.FreeThrowPercentage * x.FreeThrowAttempted);
            var threePointFieldGoalMadeAverage = Players.Select(x => x.ThreePointFieldGoalMade).Average();
            var threePointFieldGoalMadeStandardDeviation = CalculateStandardDeviation(from x in Players select x.ThreePointFieldGoalMade);
            var turnoverAverage = Players.Select(x => x.Turnover).Average();
            var turnoverStandardDeviation = CalculateStandardDeviation(from x in Players select x.Turnover);
            var pointAverage = Players.Select(x => x.Points).Average();
            var pointStandardDeviation = CalculateStandardDeviation(from x in Players select x.Points);


            // Each rank is a z-score, the distance from the mean in deviations, rounded to two
            // places. Example with assists 2, 4 and 6: the mean is 4 and the sample deviation is
            // sqrt(8 / 2) = 2, so the player with 6 gets (6 - 4) / 2 = 1.00 and the one with 2
            // gets -1.00.
            var ranks = (from x in Players
                select new PlayerCategories
                {
                    PlayerID = x.PlayerID,
                    PlayerName = x.Name,
                    PlayerTeam = x.TeamName,
                    AssistRank = Math.Round((x.Assist - assistAverage) / assistStandardDeviation, 2),
                    StealRank = Math.Round((x.Steal - stealAverage) / stealStandardDeviation, 2),
                    ReboundRank = Math.Round((x.Rebound - reboundAverage) / reboundStandardDeviation, 2),
                    FieldGoalPercentageRank =
                        Math.Round(
                            ((x.FieldGoalPercentage*x.FieldGoalsAttempted) - fieldGoalPercentageAverage)/
                            fieldGoalPercentageStandardDeviation, 2),
                    FreeThrowPercentageRank =
                        Math.Round(((x.FreeThrowPercentage*x.FreeThrowAttempted) - freeThrowPercentageAverage)/
                                   freeThrowPercentageStandardDeviation, 2),
                    BlockRank = Math.Round((x.Block - blockAverage) / blockStandardDeviation, 2),
                    ThreePointRank =
                        Math.Round(
                            (x.ThreePointFieldGoalMade - threePointFieldGoalMadeAverage)/
                            threePointFieldGoalMadeStandardDeviation, 2),
                    TurnoverRank =
                        Math.Round(((x.Turnover - turnoverAverage)/turnoverStandardDeviation),
                            2),
                    PointRank =
                        Math.Round(
                            (x.Points - pointAverage)/pointStandardDeviation, 2)
                }).OrderByDescending(x => x.AssistRank + x.BlockRank + x.StealRank + x.ReboundRank + x.PointRank +
                                          x.ThreePointRank + x.FieldGoalPercentageRank + x.FreeThrowPercentageRank -
                                          x.TurnoverRank);

            // A new table replaces the old one rather than clearing it, so a caller still holding
            // the previous Table keeps its rows.
            Table = new RankTable();
            // Rank counts up from 1 in sort order. The sort key adds eight z-scores and subtracts
            // the turnover score, so more turnovers push a player down. Equal sums keep the order
            // of Players, since OrderByDescending is stable.
            var rank = 1;
            ranks.ToList().ForEach(x =>
            {
                var row = (RankRow) Table.NewRow();
                row.PlayerID = x.PlayerID;
                row.Name = x.PlayerName;
                row.Rank = rank;
                row.Team = x.PlayerTeam;
                row.Points = x.PointRank;
                row.FieldGoals = x.FieldGoalPercentageRank;
                row.FreeThrowPercentageRank = x.FreeThrowPercentageRank;
                row.ThreePointRank = x.ThreePointRank;
                row.ReboundRank = x.ReboundRank;
                row.AssistRank = x.AssistRank;
                row.StealRank = x.StealRank;
                row.BlockRank = x.BlockRank;
                row.TurnoverRank = x.TurnoverRank;
                rank++;
                Table.AddPlayerRow(row);
            });
            // AcceptChanges marks the new rows as unchanged, so they do not show as pending
            // additions.
            Table.AcceptChanges();
        }

        /// <summary>
        /// Picks the view model field from the report's ItemID cast to Common.StatTypes; an ItemID
        /// with no matching case leaves the view model unchanged.
        /// </summary>
        private static void SetItemValues(PlayerViewModel vm, Report rpt)
        {
            foreach (var itm in Common.Store.Instance.Items)
            {
                var val = rpt.Value;
                switch ((Common.StatTypes) rpt.ItemID)
                {
                    case Common.StatTypes.AST:
                        vm.Assist = val;
                        break;
                    case Common.StatTypes.BLK:
                        vm.Block = val;
                        break;
                    case Common.StatTypes.DRB:
                        vm.DefensiveRebound = val;
                        break;
                    case Common.StatTypes.FGA:
                        vm.FieldGoalsAttempted = val;
                        break;
                    case Common.StatTypes.FGM:
                        vm.FieldGoalsMade = val;
                        break;
                    case Common.StatTypes.FTA:
                        vm.FreeThrowAttempted = val;
                        break;
                    case Common.StatTypes.FTM:
                        vm.FreeThrowMade = val;
                        break;
                    case Common.StatTypes.MIN:
                        vm.Minutes = val;
                        break;
                    case Common.StatTypes.ORB:
                        vm.OffensiveRebound = val;
                        break;
                    case Common.StatTypes.PA3:
                        vm.ThreePointFieldGoalAttempted = val;
                        break;
                    case Common.StatTypes.PF:
                        vm.PersonalFoul = val;
                        break;
                    case Common.StatTypes.PM3:
                        vm.ThreePointFieldGoalMade = val;
                        break;
                    case Common.StatTypes.STL:
                        vm.Steal = val;
                        break;
                    case Common.StatTypes.TO:
                        vm.Turnover = val;
                        break;
                    case Common.StatTypes.GP:
                        // Convert.ToInt32 rounds a fractional value to the nearest integer, with
                        // halves going to the even one.
                        vm.GamesPlayed = Convert.ToInt32(val);
                        break;
                    case Common.StatTypes.FGP:
                        vm.FieldGoalPercentage = val;
                        break;
                    case Common.StatTypes.TPP:
                        vm.ThreePointFieldGoalPercentage = val;
                        break;
                    case Common.StatTypes.FTP:
                        vm.FreeThrowPercentage = val;
                        break;
                    case Common.StatTypes.R:
                        vm.Rebound = val;
                        break;
                    case Common.StatTypes.P:
                        vm.Points = val;
                        break;
                    case Common.StatTypes.E:
                        vm.Efficiency = val;
                        break;
                }
            }
        }

        /// <summary>
        /// Average, Sum and Count each enumerate values, so a deferred query over the player list
        /// is evaluated three times. Callers must pass a non-empty sequence because Average throws
        /// on empty input.
        /// </summary>
        private static decimal CalculateStandardDeviation(IEnumerable<decimal> values)
        {
            var avg = values.Average();
            // Squares are summed in double and converted back to decimal, so the result carries
            // double precision rather than full decimal precision.
            var sum = new decimal(values.Sum(d => Math.Pow(Convert.ToDouble(d) - Convert.ToDouble(avg), 2)));
            // Divides by count minus one, which makes this a sample deviation rather than a
            // population one. A single value divides by 1 instead, so 0 / 0 cannot give NaN.
            var output = new decimal(Math.Sqrt(Convert.ToDouble(sum)/Math.Max(values.Count() - 1, 1)));
            // A zero deviation, when every player has the same value, becomes 1 so the decimal
            // divisions in Build do not throw. Every z-score in that category is then 0.
            return output > 0 ? output : 1;
        }
    }
}
