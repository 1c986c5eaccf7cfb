/*
 * Holds an IP string and a note, tied to one Company through CompanyId.
 */
namespace CALVARA.Entity
{
    public class BanIP
    {
        public string IP { get; set; }
        public string Note { get; set; }
        public int CompanyId { get; set; }
    
        public virtual Company Company { get; set; }
    }
}
