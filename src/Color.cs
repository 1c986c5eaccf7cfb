/*
 * Describes one color entry: its id, name, a 64-bit numeric Value, an image name, a description,
 * an optional owning Item and a Styles collection. The constructor is the only logic in the class.
 */
namespace CALVARA.Entity
{
    public class Color
    {
        private  int id;
        private  string name;
        /// <summary>
        /// The value is a long, so it can hold numbers beyond the int range. Nothing here checks or
        /// interprets it.
        /// </summary>
        private  long value;
        private  string imageName;
        private  string description;
        private  Item item;
        private  System.Collections.ObjectModel.Collection<Style> styles;
    
        /// <summary>
        /// Styles starts as an empty collection, so callers can Add to it right away. Item is not
        /// set here and stays null until it is assigned.
        /// </summary>
        public Color()
        {
            this.Styles = new System.Collections.ObjectModel.Collection<Style>();
        }

        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public long Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        public string ImageName
        {
            get { return this.imageName; }
            set { this.imageName = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Virtual, so a derived type can override the getter and setter. The class does not tie it
        /// to any id field.
        /// </summary>
        public virtual Item Item
        {
            get { return this.item; }
            set { this.item = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<Style> Styles
        {
            get { return this.styles; }
            set { this.styles = value; }
        }
    }
}
