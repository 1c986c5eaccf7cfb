namespace CALVARA.Entity
{
    /// <summary>
    /// Thông tin tài khoản quản trị
    /// </summary>
    public class UserAdmin
    {
        /// <summary>
        /// ID của thanh viên
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Danh sách nhóm quyền
        /// </summary>
        public string Roles { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public string CreateByUser { get; set; }

        /// <summary>
        /// Thông tin user
        /// </summary>
        public virtual UserInfo UserInfo { get; set; }
    }
}
