namespace CALVARA.Entity
{
    /// <summary>
    /// A module used in one template, with its parameters.
    /// </summary>
    public class TemplateModule
    {
        public string TemplateName { get; set; }
        public string ModuleName { get; set; }
    
        public virtual System.Collections.ObjectModel.Collection<TemplateModuleParam> TemplateModuleParams { get; set; }
    
        public TemplateModule()
        {
            this.TemplateModuleParams = new System.Collections.ObjectModel.Collection<TemplateModuleParam>();
        }
    }
}
