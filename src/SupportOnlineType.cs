namespace CALVARA.Entity
{
    /// <summary>
    /// A kind of support contact; SupportOnline joins it by TypeId.
    /// </summary>
    public class SupportOnlineType
    {
        public int Id { get; set; }
    
        public virtual System.Collections.ObjectModel.Collection<SupportOnline> SupportOnlines { get; set; }
    
        public SupportOnlineType()
        {
            this.SupportOnlines = new System.Collections.ObjectModel.Collection<SupportOnline>();
        }
    }
}
