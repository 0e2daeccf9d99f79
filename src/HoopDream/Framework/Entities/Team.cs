namespace HoopDream.Framework.Entities
{
    /// <summary>
    /// A row of the Teams table.
    /// </summary>
    public class Team
    {
        public int TeamID { get; set; }
        public string Name { get; set; }
    }
}
