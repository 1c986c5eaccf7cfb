namespace CALVARA.Entity
{
    /// <summary>
    /// The votes of one item, joined to it by ItemId.
    /// </summary>
    public class ItemVote
    {
        public int ItemId { get; set; }
    
        public virtual Item Item { get; set; }
    }
}
