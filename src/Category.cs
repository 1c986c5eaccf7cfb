using System;
using System.Collections.ObjectModel;

namespace CALVARA.Entity
{
    /// <summary>
    /// Danh mục cha
    /// </summary>
    public class Category
    {
        /// <summary>
        /// Creating a Category always yields empty, non-null collections, so callers can add
        /// related objects before anything is saved. The single references CategoryType and Item
        /// are not set here and stay null until assigned. ParentId defaults to null, not zero.
        /// </summary>
        public Category()
        {
            // The setters are public, so any of these collections can later be replaced or set to
            // null. Only a freshly built object guarantees they are non-null.
            this.Articles = new Collection<Article>();
            this.CategoryLanguages = new Collection<CategoryLanguage>();
            this.Files = new Collection<File>();
            this.Links = new Collection<Link>();
            this.Products = new Collection<Product>();
            this.ProductManufacturers = new Collection<ProductManufacturer>();
            this.SupportOnlines = new Collection<SupportOnline>();
        }
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Loại nội dung tin tức
        /// </summary>
        public string TypeId { get; set; }

        /// <summary>
        /// Danh mục cha
        /// </summary>
        public Nullable<int> ParentId { get; set; }

        /// <summary>
        /// Đồ án tin tức
        /// </summary>
        public string Image { get; set; }

        /// <summary>
        /// Danh sách tin tức
        /// </summary>
        public virtual Collection<Article> Articles { get; set; }

        /// <summary>
        /// Loại tin tức
        /// </summary>
        public virtual CategoryType CategoryType { get; set; }

        /// <summary>
        /// Nội dung
        /// </summary>
        public virtual Item Item { get; set; }

        /// <summary>
        /// Danh sách chi tiết theo ngôn ngữ.
        /// </summary>
        public virtual Collection<CategoryLanguage> CategoryLanguages { get; set; }

        /// <summary>
        /// Danh sách hình ảnh.
        /// </summary>
        public virtual Collection<File> Files { get; set; }

        /// <summary>
        /// Danh sách Links.
        /// </summary>
        public virtual Collection<Link> Links { get; set; }

        /// <summary>
        /// Danh sách sản phẩm nằm trong danh mục này.
        /// </summary>
        public virtual Collection<Product> Products { get; set; }

        /// <summary>
        /// Danh sách hãng xe.
        /// </summary>
        public virtual Collection<ProductManufacturer> ProductManufacturers { get; set; }

        /// <summary>
        /// Danh sách hỗ trợ online.
        /// </summary>
        public virtual Collection<SupportOnline> SupportOnlines { get; set; }
    }
}
