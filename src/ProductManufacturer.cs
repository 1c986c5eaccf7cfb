namespace CALVARA.Entity
{
    /// <summary>
    /// A manufacturer in a category, with its content item and its models.
    /// </summary>
    public class ProductManufacturer
    {
        public int Id { get; set; }
        public int CategoryId { get; set; }
    
        public virtual Category Category { get; set; }
        public virtual Item Item { get; set; }
        public virtual System.Collections.ObjectModel.Collection<ProductModel> ProductModels { get; set; }
    
        public ProductManufacturer()
        {
            this.ProductModels = new System.Collections.ObjectModel.Collection<ProductModel>();
        }
    }
}
