namespace CALVARA.Entity
{
    /// <summary>
    /// One article's row for one language, joined to it by ArticleId.
    /// </summary>
    public class ArticleLanguage
    {
        public int ArticleId { get; set; }
        public string LanguageId { get; set; }
    
        public virtual Article Article { get; set; }
    }
}
