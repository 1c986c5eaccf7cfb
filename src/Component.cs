/*
 * Groups four text values about a component: the component name, a view name, a position name and
 * a position summary. It has no constructor and no checks, so every property starts as null until
 * it is assigned.
 */
namespace CALVARA.Entity
{
    public class Component
    {
        private  string componentName;
        private  string viewName;
        private  string positionName;
        private  string positionSummary;

        public string ComponentName
        {
            get { return this.componentName; }
            set { this.componentName = value; }
        }

        public string ViewName
        {
            get { return this.viewName; }
            set { this.viewName = value; }
        }

        public string PositionName
        {
            get { return this.positionName; }
            set { this.positionName = value; }
        }

        public string PositionSummary
        {
            get { return this.positionSummary; }
            set { this.positionSummary = value; }
        }
    }
}
