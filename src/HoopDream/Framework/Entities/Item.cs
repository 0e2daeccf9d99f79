namespace HoopDream.Framework.Entities
{
    /// <summary>
    /// A row of the Items table.
    /// </summary>
    public class Item
    {
        public int ItemID { get; set; }
        public string Name { get; set; }
    }
}
