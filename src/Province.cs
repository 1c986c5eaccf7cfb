namespace CALVARA.Entity
{
    /// <summary>
    /// A province or city, with its content item.
    /// </summary>
    public class Province
    {
        public int Id { get; set; }
    
        public virtual Item Item { get; set; }
    }
}
