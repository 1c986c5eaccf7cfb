namespace CALVARA.Entity
{
    /// <summary>
    /// Car details of one product, joined to its model by ModelId.
    /// </summary>
    public class ProductCar
    {
        public int ProductId { get; set; }
        public int ModelId { get; set; }
    
        public virtual Product Product { get; set; }
        public virtual ProductModel ProductModel { get; set; }
    }
}
