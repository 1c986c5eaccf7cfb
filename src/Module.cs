/*
 * Describes a module by name and summary and owns a collection of ModuleParam entries. The
 * constructor ensures that collection exists from the start.
 */
namespace CALVARA.Entity
{
    public class Module
    {
        private  string moduleName;
        private  string summary;
        private  System.Collections.ObjectModel.Collection<ModuleParam> moduleParams;
    
        /// <summary>
        /// ModuleParams starts empty, so Add works without a null check. Assigning null through the
        /// public setter would bring the null case back.
        /// </summary>
        public Module()
        {
            this.ModuleParams = new System.Collections.ObjectModel.Collection<ModuleParam>();
        }

        public string ModuleName
        {
            get { return this.moduleName; }
            set { this.moduleName = value; }
        }

        public string Summary
        {
            get { return this.summary; }
            set { this.summary = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<ModuleParam> ModuleParams
        {
            get { return this.moduleParams; }
            set { this.moduleParams = value; }
        }
    }
}
