namespace CALVARA.Entity
{
    /// <summary>
    /// An order placed by one user with one tenant.
    /// </summary>
    public class Order
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
    
        public virtual Company Company { get; set; }
        public virtual UserInfo UserInfo { get; set; }
    }
}
