/*
 * Holds search-engine metadata for one URL within a company: the SEO URL and a target URL, meta
 * keywords, a meta description and a title. An optional referenced item id is stored beside both
 * the Company and the Item object references. There is no constructor or validation, so every
 * field holds its type default until assigned.
 */
namespace CALVARA.Entity
{
    using System;
    
    public class SEO
    {
        /// <summary>
        /// SEOURL and URL are two separate strings. This class does not derive one from the other.
        /// </summary>
        private  string seourl;
        private  int companyId;
        /// <summary>
        /// Nullable, so an entry can exist without a referenced item. The Item property is set
        /// separately and is not updated from this value.
        /// </summary>
        private  Nullable<int> refItem;
        private  string url;
        private  string metaKeyWork;
        private  string metaDescription;
        private  string title;
        /// <summary>
        /// Not nullable, unlike ModifyDate. If it is never set, it holds default(DateTime), which
        /// equals DateTime.MinValue, rather than null.
        /// </summary>
        private  System.DateTime createDate;
        private  Nullable<System.DateTime> modifyDate;
        private  string createByUser;
        private  string modifyByUser;
        private  string deleteByUser;
        private  Company company;
        private  Item item;
    
        public string SEOURL
        {
            get { return this.seourl; }
            set { this.seourl = value; }
        }

        /// <summary>
        /// CompanyId and Company are both kept. Assigning a Company object leaves CompanyId
        /// unchanged.
        /// </summary>
        public int CompanyId
        {
            get { return this.companyId; }
            set { this.companyId = value; }
        }

        public Nullable<int> RefItem
        {
            get { return this.refItem; }
            set { this.refItem = value; }
        }

        public string URL
        {
            get { return this.url; }
            set { this.url = value; }
        }

        /// <summary>
        /// The property is named MetaKeyWork. Code that binds by name must use this exact spelling.
        /// </summary>
        public string MetaKeyWork
        {
            get { return this.metaKeyWork; }
            set { this.metaKeyWork = value; }
        }

        public string MetaDescription
        {
            get { return this.metaDescription; }
            set { this.metaDescription = value; }
        }

        public string Title
        {
            get { return this.title; }
            set { this.title = value; }
        }

        public System.DateTime CreateDate
        {
            get { return this.createDate; }
            set { this.createDate = value; }
        }

        public Nullable<System.DateTime> ModifyDate
        {
            get { return this.modifyDate; }
            set { this.modifyDate = value; }
        }

        public string CreateByUser
        {
            get { return this.createByUser; }
            set { this.createByUser = value; }
        }

        public string ModifyByUser
        {
            get { return this.modifyByUser; }
            set { this.modifyByUser = value; }
        }

        public string DeleteByUser
        {
            get { return this.deleteByUser; }
            set { this.deleteByUser = value; }
        }
    
        public virtual Company Company
        {
            get { return this.company; }
            set { this.company = value; }
        }
        
        public virtual Item Item
        {
            get { return this.item; }
            set { this.item = value; }
        }
    }
}
