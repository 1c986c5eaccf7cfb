/*
 * Support contact holding a nickname, full name and phone, with CategoryId and TypeId integers
 * alongside Category, Item and SupportOnlineType references.
 */
namespace CALVARA.Entity
{
    public class SupportOnline
    {
        public int Id { get; set; }
        public int CategoryId { get; set; }
        public int TypeId { get; set; }
        public string NickName { get; set; }
        public string FullName { get; set; }
        public string Phone { get; set; }
    
        public virtual Category Category { get; set; }
        public virtual Item Item { get; set; }
        public virtual SupportOnlineType SupportOnlineType { get; set; }
    }
}
