namespace CALVARA.Entity
{
    /// <summary>
    /// One category's row for one language, joined to it by CategoryId.
    /// </summary>
    public class CategoryLanguage
    {
        public int CategoryId { get; set; }
        public string LanguageId { get; set; }
    
        public virtual Category Category { get; set; }
    }
}
