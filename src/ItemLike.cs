/*
 * Stores like and unlike counts for one item, together with the item's id and an optional Item
 * reference. The counts are plain integers.
 */
namespace CALVARA.Entity
{
    public class ItemLike
    {
        private  int itemId;
        /// <summary>
        /// Both counters start at zero. There is no check against negative values or int overflow
        /// when they are set.
        /// </summary>
        private  int likes;
        private  int unLikes;
        private  Item item;
    
        public int ItemId
        {
            get { return this.itemId; }
            set { this.itemId = value; }
        }

        public int Likes
        {
            get { return this.likes; }
            set { this.likes = value; }
        }

        public int UnLikes
        {
            get { return this.unLikes; }
            set { this.unLikes = value; }
        }

        public virtual Item Item
        {
            get { return this.item; }
            set { this.item = value; }
        }
    }
}
