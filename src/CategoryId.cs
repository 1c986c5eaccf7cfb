/*
 * Holds a category's integer ID and an optional parent ID. A null ParentId means no parent value
 * has been assigned, since Nullable<int> can hold null.
 */
namespace CALVARA.Entity
{
    using System;
    
    public class CategoryId
    {
        private  int id;
        private  Nullable<int> parentId;

        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public Nullable<int> ParentId
        {
            get { return this.parentId; }
            set { this.parentId = value; }
        }
    }
}
