namespace CALVARA.Entity
{
    /// <summary>
    /// Template settings of one tenant, joined to it by CompanyId.
    /// </summary>
    public class TemplateConfig
    {
        public int CompanyId { get; set; }
    
        public virtual Company Company { get; set; }
    }
}
