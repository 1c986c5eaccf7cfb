namespace CALVARA.Entity
{
    /// <summary>
    /// A template with the positions that content is placed in.
    /// </summary>
    public class Template
    {
        public string TemplateName { get; set; }
    
        public virtual System.Collections.ObjectModel.Collection<TemplatePosition> TemplatePositions { get; set; }
    
        public Template()
        {
            this.TemplatePositions = new System.Collections.ObjectModel.Collection<TemplatePosition>();
        }
    }
}
