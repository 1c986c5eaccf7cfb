using System;
using System.Collections.ObjectModel;

namespace CALVARA.Entity
{
    /// <summary>
    /// Thông tin user
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// A new UserInfo starts with an empty Orders collection, while Company, UserAccount,
        /// UserAdmin and UserMember stay null until assigned. CompanyId and Birthday default to
        /// null, but CreateDate is a non-nullable DateTime and holds DateTime.MinValue unless set.
        /// </summary>
        public UserInfo()
        {
            // Orders has a public setter, so it is non-null only until some code replaces it.
            this.Orders = new Collection<Order>();
        }
        /// <summary>
        /// ID người dùng
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// ID của đại lý
        /// </summary>
        public Nullable<int> CompanyId { get; set; }

        /// <summary>
        /// Họ và tên
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// Ngày sinh
        /// </summary>
        public Nullable<System.DateTime> Birthday { get; set; }

        /// <summary>
        /// Địa chỉ
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Điện thoại
        /// </summary>
        public string Mobile { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public System.DateTime CreateDate { get; set; }

        /// <summary>
        /// Đại lý 
        /// </summary>
        public virtual Company Company { get; set; }

        /// <summary>
        /// Danh sách đơn hàng.
        /// </summary>
        public virtual Collection<Order> Orders { get; set; }

        /// <summary>
        /// Thông tin tài khoản user
        /// </summary>
        public virtual UserAccount UserAccount { get; set; }

        /// <summary>
        /// Thông tin tài khoản quản trị
        /// </summary>
        public virtual UserAdmin UserAdmin { get; set; }

        /// <summary>
        /// Thông tin thanh viên
        /// </summary>
        public virtual UserMember UserMember { get; set; }
    }
}
