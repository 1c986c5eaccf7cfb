/*
 * Category type keyed by a string Id, whose Categories collection the constructor creates empty,
 * so it is non-null after construction.
 */
namespace CALVARA.Entity
{
    public class CategoryType
    {
        public string Id { get; set; }
        public string TypeName { get; set; }
    
        public virtual System.Collections.ObjectModel.Collection<Category> Categories { get; set; }
    
        public CategoryType()
        {
            this.Categories = new System.Collections.ObjectModel.Collection<Category>();
        }
    }
}
