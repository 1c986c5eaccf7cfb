/*
 * Product entity with appearance fields, code, tag and optional prices, with references to
 * Category, Item and ProductCar and a ProductLanguages collection.
 */
namespace CALVARA.Entity
{
    using System;
    
    public class Product
    {
        public int Id { get; set; }
        public int CategoryId { get; set; }
        public string Color { get; set; }
        public string Style { get; set; }
        public string Type { get; set; }
        public string Image { get; set; }
        public string ImageSrc { get; set; }
        /// <summary>
        /// Price and Sale are nullable decimals, so either can be absent, and null stays distinct
        /// from zero.
        /// </summary>
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> Sale { get; set; }
        public string Tag { get; set; }
        public string Code { get; set; }
    
        public virtual Category Category { get; set; }
        public virtual Item Item { get; set; }
        public virtual ProductCar ProductCar { get; set; }
        public virtual System.Collections.ObjectModel.Collection<ProductLanguage> ProductLanguages { get; set; }
    
        public Product()
        {
            // ProductLanguages is the only member the constructor sets; it starts empty so
            // language entries can be added without a null check.
            this.ProductLanguages = new System.Collections.ObjectModel.Collection<ProductLanguage>();
        }
    }
}
