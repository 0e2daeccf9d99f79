/*
 * Defines the ranking table's columns and makes every row it creates a RankRow, so NewRow and Rows
 * hand back typed rows.
 */
using System;
using System.Data;

namespace HoopDream.Framework.Schema
{
    /// <summary>
    /// The ranking that PlayerBuilder builds: one RankRow a player.
    /// </summary>
    public class RankTable : DataTable
    {
        public RankTable() : base("Rank")
        {
            Columns.Add("PlayerID", typeof(int));
            Columns.Add("Rank", typeof(int));
            Columns.Add("Name", typeof(string));
            Columns.Add("Team", typeof(string));
            // Nine decimal score columns follow the four identity columns; these names must match
            // the strings that RankRow's properties index by.
            foreach (var score in new[] { "Points", "FieldGoals", "FreeThrowPercentageRank", "ThreePointRank", "ReboundRank",
                                          "AssistRank", "StealRank", "BlockRank", "TurnoverRank" })
                Columns.Add(score, typeof(decimal));
        }

        /// <summary>
        /// The row must come from this table's NewRow, or Rows.Add throws.
        /// </summary>
        public void AddPlayerRow(RankRow row)
        {
            Rows.Add(row);
        }

        protected override Type GetRowType()
        {
            return typeof(RankRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new RankRow(builder);
        }
    }
}
