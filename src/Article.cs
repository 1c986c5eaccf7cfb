/*
 * Article entity with scalar properties, references to its Category and Item, and a collection of
 * ArticleLanguage entries that the constructor creates empty.
 */
namespace CALVARA.Entity
{
    using System;
    
    public class Article
    {
        public int Id { get; set; }
        public int CategoryId { get; set; }
        public string Image { get; set; }
        public string Tag { get; set; }
        /// <summary>
        /// Nullable, so an article may have no display date; HasComment is likewise nullable and
        /// can be unset rather than false.
        /// </summary>
        public Nullable<System.DateTime> DisplayDate { get; set; }
        public string Type { get; set; }
        public Nullable<bool> HasComment { get; set; }
    
        public virtual Category Category { get; set; }
        public virtual Item Item { get; set; }
        public virtual System.Collections.ObjectModel.Collection<ArticleLanguage> ArticleLanguages { get; set; }
    
        public Article()
        {
            // Starts ArticleLanguages empty so callers can add entries right after construction
            // without a null check.
            this.ArticleLanguages = new System.Collections.ObjectModel.Collection<ArticleLanguage>();
        }
    }
}
