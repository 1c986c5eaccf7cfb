namespace CALVARA.Entity
{
    /// <summary>
    /// Site settings of one tenant, joined to it by CompanyId.
    /// </summary>
    public class WebConfig
    {
        public int CompanyId { get; set; }
    
        public virtual Company Company { get; set; }
    }
}
