namespace HoopDream.Framework.Entities
{
    /// <summary>
    /// A row of the Players table.
    /// </summary>
    public class Player
    {
        public int PlayerID { get; set; }
        public string Name { get; set; }
    }
}
