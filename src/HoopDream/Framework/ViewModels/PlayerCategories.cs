namespace HoopDream.Framework.ViewModels
{
    /// <summary>
    /// A player's score in each ranked category: how far the stat stands from the average.
    /// </summary>
    public class PlayerCategories
    {
        public int PlayerID { get; set; }
        public string PlayerName { get; set; }
        public string PlayerTeam { get; set; }
        public decimal AssistRank { get; set; }
        public decimal StealRank { get; set; }
        public decimal ReboundRank { get; set; }
        public decimal FieldGoalPercentageRank { get; set; }
        public decimal FreeThrowPercentageRank { get; set; }
        public decimal BlockRank { get; set; }
        public decimal ThreePointRank { get; set; }
        public decimal TurnoverRank { get; set; }
        public decimal PointRank { get; set; }
    }
}
