namespace CALVARA.Entity
{
    /// <summary>
    /// A comment on one item, joined to it by ItemId.
    /// </summary>
    public class ItemComment
    {
        public int Id { get; set; }
        public int ItemId { get; set; }
    
        public virtual Item Item { get; set; }
    }
}
