/*
 * Named style with an image and a description, linked to an Item and owning a Colors collection
 * that the constructor starts empty, so callers can add colors right away.
 */
namespace CALVARA.Entity
{
    public class Style
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ImageName { get; set; }
        public string Description { get; set; }
    
        public virtual Item Item { get; set; }
        public virtual System.Collections.ObjectModel.Collection<Color> Colors { get; set; }
    
        public Style()
        {
            this.Colors = new System.Collections.ObjectModel.Collection<Color>();
        }
    }
}
