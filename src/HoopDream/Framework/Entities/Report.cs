namespace HoopDream.Framework.Entities
{
    /// <summary>
    /// A row of the Reports table: one stat (ItemID) of a player for a team.
    /// </summary>
    public class Report
    {
        public int PlayerID { get; set; }
        public int TeamID { get; set; }
        public int ItemID { get; set; }
        public decimal Value { get; set; }
    }
}
