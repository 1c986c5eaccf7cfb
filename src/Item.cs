using System;
using System.Collections.ObjectModel;

namespace CALVARA.Entity
{
    /// <summary>
    /// Mỗi đối tượng có nội dung thì khi insert vào Item -> lấy ID rồi insert bảng danh sách theo Type
    /// </summary>
    public class Item
    {
        /// <summary>
        /// A new Item starts with three empty collections, and every single reference, such as
        /// Article, Category, Product or ItemComment, stays null until assigned. Id defaults to
        /// zero and CompanyId to null. IsPublished and HasDeleted default to false. CreateDate
        /// holds DateTime.MinValue unless set.
        /// </summary>
        public Item()
        {
            // ItemComments is separate from the single ItemComment reference. Filling this list
            // leaves ItemComment null, so each must be set on its own.
            this.ItemComments = new Collection<ItemComment>();
            this.ItemImages = new Collection<ItemImage>();
            // These three are the only collections on Item, so they are the only members that are
            // non-null on construction. Their public setters let later code replace them with
            // null.
            this.SEOs = new Collection<SEO>();
        }
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// ID công ty
        /// </summary>
        public Nullable<int> CompanyId { get; set; }

        /// <summary>
        /// Thứ tự
        /// </summary>
        public int Orders { get; set; }

        /// <summary>
        /// Trạng thái hiển thị
        /// </summary>
        public bool IsPublished { get; set; }

        /// <summary>
        /// Trạng thái xóa
        /// </summary>
        public bool HasDeleted { get; set; }

        /// <summary>
        /// Ngày tạo
        /// </summary>
        public System.DateTime CreateDate { get; set; }

        /// <summary>
        /// Người tạo
        /// </summary>
        public string CreateByUser { get; set; }

        /// <summary>
        /// Ngày sửa
        /// </summary>
        public Nullable<System.DateTime> ModifyDate { get; set; }

        /// <summary>
        /// Người sửa
        /// </summary>
        public string ModifyByUser { get; set; }

        /// <summary>
        /// Ngày xóa
        /// </summary>
        public Nullable<System.DateTime> DeleteDate { get; set; }

        /// <summary>
        /// Người xóa
        /// </summary>
        public string DeleteByUser { get; set; }

        /// <summary>
        /// Nội dung tin tức
        /// </summary>
        public virtual Article Article { get; set; }

        /// <summary>
        /// Danh mục.
        /// </summary>
        public virtual Category Category { get; set; }

        /// <summary>
        /// Màu sắc.
        /// </summary>
        public virtual Color Color { get; set; }

        /// <summary>
        /// Công ty
        /// </summary>
        public virtual Company Company { get; set; }

        /// <summary>
        /// Hình ảnh.
        /// </summary>
        public virtual File File { get; set; }

        /// <summary>
        /// Bình luận, bảng master tổng hợp.
        /// </summary>
        public virtual ItemComment ItemComment { get; set; }

        /// <summary>
        /// Danh sách bình luận.
        /// </summary>
        public virtual Collection<ItemComment> ItemComments { get; set; }

        /// <summary>
        /// Danh sách hình ảnh.
        /// </summary>
        public virtual Collection<ItemImage> ItemImages { get; set; }

        /// <summary>
        /// Thích, bảng master tổng hợp.
        /// </summary>
        public virtual ItemLike ItemLike { get; set; }

        /// <summary>
        /// Số lượt xem, bảng master tổn hợp
        /// </summary>
        public virtual ItemView ItemView { get; set; }

        /// <summary>
        /// Vote, bảng master tổng hợp.
        /// </summary>
        public virtual ItemVote ItemVote { get; set; }

        /// <summary>
        /// Liên kết.
        /// </summary>
        public virtual Link Link { get; set; }

        /// <summary>
        /// Hãng sản xuất.
        /// </summary>
        public virtual ProductManufacturer ProductManufacturer { get; set; }

        /// <summary>
        /// Module Config
        /// </summary>
        public virtual ModuleConfig ModuleConfig { get; set; }

        /// <summary>
        /// Dòng xe.
        /// </summary>
        public virtual ProductModel ProductModel { get; set; }

        /// <summary>
        /// Sản phẩm.
        /// </summary>
        public virtual Product Product { get; set; }

        /// <summary>
        /// Tỉnh / Thành Phố
        /// </summary>
        public virtual Province Province { get; set; }

        /// <summary>
        /// Cấu hình SEO
        /// </summary>
        public virtual Collection<SEO> SEOs { get; set; }

        /// <summary>
        /// Style.
        /// </summary>
        public virtual Style Style { get; set; }

        /// <summary>
        /// Hỗ trợ online.
        /// </summary>
        public virtual SupportOnline SupportOnline { get; set; }
    }
}
