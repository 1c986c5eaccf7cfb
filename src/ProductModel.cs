using System;
using System.Collections.ObjectModel;

namespace CALVARA.Entity
{
    /// <summary>
    /// Dòng xe
    /// </summary>
    public class ProductModel
    {
        /// <summary>
        /// A new ProductModel starts with an empty ProductCars collection and a null
        /// ProductManufacturer. ManufacturerId also stays null, since Nullable&lt;int&gt; defaults
        /// to null rather than zero.
        /// </summary>
        public ProductModel()
        {
            this.ProductCars = new Collection<ProductCar>();
        }
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// ID hãng sản xuất
        /// </summary>
        public Nullable<int> ManufacturerId { get; set; }

        /// <summary>
        /// Tên dòng xe.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Thông tin chi tiết.
        /// </summary>
        public virtual Item Item { get; set; }

        /// <summary>
        /// Danh sách xe trong dòng xe tương ứng.
        /// </summary>
        public virtual Collection<ProductCar> ProductCars { get; set; }

        /// <summary>
        /// Hãng sản xuất.
        /// </summary>
        public virtual ProductManufacturer ProductManufacturer { get; set; }
    }
}
