/*
 * Holds one named parameter value for a module configuration. It stores the module id, a parameter
 * name, a string value and a ModuleConfig reference.
 */
namespace CALVARA.Entity
{
    public class ModuleConfigParam
    {
        /// <summary>
        /// ModuleId and the ModuleConfig reference are separate. Setting one does not change the
        /// other.
        /// </summary>
        private  int moduleId;
        private  string paramName;
        private  string value;
        private  ModuleConfig moduleConfig;
    
        public int ModuleId
        {
            get { return this.moduleId; }
            set { this.moduleId = value; }
        }

        public string ParamName
        {
            get { return this.paramName; }
            set { this.paramName = value; }
        }

        /// <summary>
        /// The value is stored as a string. Any typed meaning has to be parsed by the caller.
        /// </summary>
        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public virtual ModuleConfig ModuleConfig
        {
            get { return this.moduleConfig; }
            set { this.moduleConfig = value; }
        }
    }
}
