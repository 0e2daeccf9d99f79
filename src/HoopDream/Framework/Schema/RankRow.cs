/*
 * Gives typed access to one row of the ranking table. Each property reads or writes the column of
 * the same name through the row indexer, casting to int, string or decimal. Rows come from
 * RankTable, which builds this type for every new row.
 */
using System;
using System.Data;

namespace HoopDream.Framework.Schema
{
    /// <summary>
    /// A row of RankTable, with its columns typed.
    /// </summary>
    public class RankRow : DataRow
    {
        /// <summary>
        /// RankTable.NewRowFromBuilder calls this for each row it makes; being internal, it keeps
        /// code outside the assembly from building a row without a table.
        /// </summary>
        internal RankRow(DataRowBuilder builder) : base(builder)
        {
        }

        /// <summary>
        /// The int and decimal getters cast the stored object directly, so reading a column that
        /// still holds DBNull throws InvalidCastException; give every such column a value before
        /// reading it.
        /// </summary>
        public int PlayerID { get { return (int) this["PlayerID"]; } set { this["PlayerID"] = value; } }
        public int Rank { get { return (int) this["Rank"]; } set { this["Rank"] = value; } }
        /// <summary>
        /// Name and Team read DBNull back as null through 'as', and setting null stores
        /// DBNull.Value, so null round-trips through the row.
        /// </summary>
        public string Name { get { return this["Name"] as string; } set { this["Name"] = (object) value ?? DBNull.Value; } }
        public string Team { get { return this["Team"] as string; } set { this["Team"] = (object) value ?? DBNull.Value; } }
        public decimal Points { get { return (decimal) this["Points"]; } set { this["Points"] = value; } }
        public decimal FieldGoals { get { return (decimal) this["FieldGoals"]; } set { this["FieldGoals"] = value; } }
        public decimal FreeThrowPercentageRank { get { return (decimal) this["FreeThrowPercentageRank"]; } set { this["FreeThrowPercentageRank"] = value; } }
        public decimal ThreePointRank { get { return (decimal) this["ThreePointRank"]; } set { this["ThreePointRank"] = value; } }
        public decimal ReboundRank { get { return (decimal) this["ReboundRank"]; } set { this["ReboundRank"] = value; } }
        public decimal AssistRank { get { return (decimal) this["AssistRank"]; } set { this["AssistRank"] = value; } }
        public decimal StealRank { get { return (decimal) this["StealRank"]; } set { this["StealRank"] = value; } }
        public decimal BlockRank { get { return (decimal) this["BlockRank"]; } set { this["BlockRank"] = value; } }
        public decimal TurnoverRank { get { return (decimal) this["TurnoverRank"]; } set { this["TurnoverRank"] = value; } }
    }
}
