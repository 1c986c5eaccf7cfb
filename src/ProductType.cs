namespace CALVARA.Entity
{
    /// <summary>
    /// Danh sách phân loại sản phẩm
    /// </summary>
    public class ProductType
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// ID công ty
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// Mô tả loại phân loại.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Công ty trực thuộc.
        /// </summary>
        public virtual Company Company { get; set; }
    }
}
