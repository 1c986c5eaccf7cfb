/*
 * Per-language Title for a ModuleConfig, carrying its ModuleId and a string LanguageId.
 */
namespace CALVARA.Entity
{
    public class ModuleConfigLanguage
    {
        public int ModuleId { get; set; }
        public string LanguageId { get; set; }
        public string Title { get; set; }
    
        public virtual ModuleConfig ModuleConfig { get; set; }
    }
}
