namespace CALVARA.Entity
{
    /// <summary>
    /// A template used by one tenant, joined to it by CompanyId.
    /// </summary>
    public class CompanyTemplate
    {
        public int CompanyId { get; set; }
    
        public virtual Company Company { get; set; }
    }
}
