namespace CALVARA.Entity
{
    /// <summary>
    /// A link in a category, with its content item and its text per language.
    /// </summary>
    public class Link
    {
        public int Id { get; set; }
        public int CategoryId { get; set; }
    
        public virtual Category Category { get; set; }
        public virtual Item Item { get; set; }
        public virtual System.Collections.ObjectModel.Collection<LinkLanguage> LinkLanguages { get; set; }
    
        public Link()
        {
            this.LinkLanguages = new System.Collections.ObjectModel.Collection<LinkLanguage>();
        }
    }
}
