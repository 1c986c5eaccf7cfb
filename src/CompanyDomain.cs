namespace CALVARA.Entity
{
    /// <summary>
    /// Tên miền riêng của đại lý.
    /// </summary>
    public class CompanyDomain
    {
        /// <summary>
        /// Tên miền
        /// </summary>
        public string Domain { get; set; }

        /// <summary>
        /// Mã đại lý
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// Đại lý
        /// </summary>
        public virtual Company Company { get; set; }
    }
}
