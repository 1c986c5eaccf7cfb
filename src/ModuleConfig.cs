/*
 * Module configuration naming the template, component, view and skin it uses and its positions
 * within template and component, plus an Item reference and two child collections.
 */
namespace CALVARA.Entity
{
    public class ModuleConfig
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string TemplateName { get; set; }
        public string TemplatePosition { get; set; }
        public string ComponentName { get; set; }
        public string ComponentPosition { get; set; }
        public string ViewName { get; set; }
        public string SkinName { get; set; }
    
        public virtual Item Item { get; set; }
        public virtual System.Collections.ObjectModel.Collection<ModuleConfigLanguage> ModuleConfigLanguages { get; set; }
        public virtual System.Collections.ObjectModel.Collection<ModuleConfigParam> ModuleConfigParams { get; set; }
    
        public ModuleConfig()
        {
            // Both child collections start empty, so language titles and params can be added right
            // after construction without null checks.
            this.ModuleConfigLanguages = new System.Collections.ObjectModel.Collection<ModuleConfigLanguage>();
            this.ModuleConfigParams = new System.Collections.ObjectModel.Collection<ModuleConfigParam>();
        }
    }
}
