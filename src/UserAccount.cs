namespace CALVARA.Entity
{
    /// <summary>
    /// The account of one user, joined to it by UserId.
    /// </summary>
    public class UserAccount
    {
        public int UserId { get; set; }
    
        public virtual UserInfo UserInfo { get; set; }
    }
}
