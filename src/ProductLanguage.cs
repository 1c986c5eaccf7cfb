namespace CALVARA.Entity
{
    /// <summary>
    /// One product's row for one language, joined to it by ProductId.
    /// </summary>
    public class ProductLanguage
    {
        public int ProductId { get; set; }
        public string LanguageId { get; set; }
    
        public virtual Product Product { get; set; }
    }
}
