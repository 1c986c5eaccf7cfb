namespace CALVARA.Entity
{
    /// <summary>
    /// Khi tạo 1 template thêm Postion sẽ để nạp nội dung tin tức vào
    /// </summary>
    public class TemplatePosition
    {
        /// <summary>
        /// Tên vị trí
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// Tên template.
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Skin mặc định sẽ dùng, nếu Override dự trên url thì sẽ dùng skin được chỉ định từ Override
        /// </summary>
        public string SkinDefault { get; set; }

        /// <summary>
        /// Mô tả chi tiết
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// Template nào
        /// </summary>
        public virtual Template Template { get; set; }
    }
}
