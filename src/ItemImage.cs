/*
 * Image name and description for an item; ItemId is nullable, so an image can exist without being
 * linked to an Item.
 */
namespace CALVARA.Entity
{
    using System;
    
    public class ItemImage
    {
        public int Id { get; set; }
        public Nullable<int> ItemId { get; set; }
        public string ImageName { get; set; }
        public string Description { get; set; }
    
        public virtual Item Item { get; set; }
    }
}
