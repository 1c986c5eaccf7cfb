/*
 * Stores a view count for one item, together with the item's id and an optional Item reference.
 * ItemId and Item are not kept in sync with each other.
 */
namespace CALVARA.Entity
{
    public class ItemView
    {
        private  int itemId;
        private  int views;
        private  Item item;
    
        public int ItemId
        {
            get { return this.itemId; }
            set { this.itemId = value; }
        }

        public int Views
        {
            get { return this.views; }
            set { this.views = value; }
        }

        public virtual Item Item
        {
            get { return this.item; }
            set { this.item = value; }
        }
    }
}
