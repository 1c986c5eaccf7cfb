/*
 * Per-language text for a company, carrying a string LanguageId and an int CompanyId along with
 * names, slogan, about text and address.
 */
namespace CALVARA.Entity
{
    public class CompanyLanguage
    {
        public string LanguageId { get; set; }
        public int CompanyId { get; set; }
        public string FullName { get; set; }
        public string DisplayName { get; set; }
        public string Slogan { get; set; }
        public string AboutUs { get; set; }
        public string Address { get; set; }
    
        public virtual Company Company { get; set; }
    }
}
