namespace CALVARA.Entity
{
    /// <summary>
    /// An article type of one tenant, joined to it by CompanyId.
    /// </summary>
    public class TypeArticle
    {
        public int CompanyId { get; set; }
    
        public virtual Company Company { get; set; }
    }
}
