/*
 * Per-language title and description for a Link, carrying its LinkId and a string LanguageId.
 */
namespace CALVARA.Entity
{
    public class LinkLanguage
    {
        public int LinkId { get; set; }
        public string LanguageId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    
        public virtual Link Link { get; set; }
    }
}
