/*
 * Holds one company's contact fields, counters, publish and delete flags, and audit pairs for
 * create, modify and delete. Each audit pair is a nullable timestamp plus a user string. The
 * company also has twelve child collections, one for each related entity type. The constructor
 * fills all twelve collections with empty instances, so reading any of them just after
 * construction gives an empty list rather than null. Apart from that, every member is a plain
 * field-backed property. Nothing here keeps the flags, dates and collections consistent with each
 * other, so callers that need that must enforce it.
 */
using System;

namespace CALVARA.Entity
{
    public class Company
    {
        private  int id;
        private  string email;
        private  string image;
        private  string phone;
        private  string fax;
        /// <summary>
        /// A plain integer kept in the Orders property. It is separate from the orders1 collection
        /// of Order objects, and neither updates the other.
        /// </summary>
        private  int orders;
        /// <summary>
        /// Both flags start as false, the bool default, until they are set.
        /// </summary>
        private  bool isPublished;
        private  bool isDeleted;
        /// <summary>
        /// The audit timestamps are nullable and stay null until assigned. For example, a new
        /// Company has CreateDate == null, not a default DateTime.
        /// </summary>
        private  Nullable<System.DateTime> modifyDate;
        private  string modifyByUser;
        private  Nullable<System.DateTime> createDate;
        private  string createByUser;
        private  Nullable<System.DateTime> deleteDate;
        private  string deleteByUser;
        private  System.Collections.ObjectModel.Collection<BanIP> banIPs;
        private  System.Collections.ObjectModel.Collection<TypeArticle> typeArticles;
        private  System.Collections.ObjectModel.Collection<CompanyDomain> companyDomains;
        private  System.Collections.ObjectModel.Collection<CompanyLanguage> companyLanguages;
        private  System.Collections.ObjectModel.Collection<CompanyTemplate> companyTemplates;
        private  System.Collections.ObjectModel.Collection<Item> items;
        private  System.Collections.ObjectModel.Collection<Order> orders1;
        private  System.Collections.ObjectModel.Collection<ProductType> productTypes;
        private  System.Collections.ObjectModel.Collection<SEO> seos;
        private  System.Collections.ObjectModel.Collection<TemplateConfig> templateConfigs;
        private  System.Collections.ObjectModel.Collection<UserInfo> userInfoes;
        private  System.Collections.ObjectModel.Collection<WebConfig> webConfigs;
    
        /// <summary>
        /// Each collection is assigned through its virtual property setter rather than its field. A
        /// derived class that overrides one of those setters will have the override called during
        /// construction.
        /// </summary>
        public Company()
        {
            this.BanIPs = new System.Collections.ObjectModel.Collection<BanIP>();
            this.TypeArticles = new System.Collections.ObjectModel.Collection<TypeArticle>();
            this.CompanyDomains = new System.Collections.ObjectModel.Collection<CompanyDomain>();
            this.CompanyLanguages = new System.Collections.ObjectModel.Collection<CompanyLanguage>();
            this.CompanyTemplates = new System.Collections.ObjectModel.Collection<CompanyTemplate>();
            this.Items = new System.Collections.ObjectModel.Collection<Item>();
            this.Orders1 = new System.Collections.ObjectModel.Collection<Order>();
            this.ProductTypes = new System.Collections.ObjectModel.Collection<ProductType>();
            this.SEOs = new System.Collections.ObjectModel.Collection<SEO>();
            this.TemplateConfigs = new System.Collections.ObjectModel.Collection<TemplateConfig>();
            this.UserInfoes = new System.Collections.ObjectModel.Collection<UserInfo>();
            this.WebConfigs = new System.Collections.ObjectModel.Collection<WebConfig>();
        }

        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public string Email
        {
            get { return this.email; }
            set { this.email = value; }
        }

        public string Image
        {
            get { return this.image; }
            set { this.image = value; }
        }

        public string Phone
        {
            get { return this.phone; }
            set { this.phone = value; }
        }

        public string Fax
        {
            get { return this.fax; }
            set { this.fax = value; }
        }

        /// <summary>
        /// Returns the integer field only. For the actual Order objects, use Orders1.
        /// </summary>
        public int Orders
        {
            get { return this.orders; }
            set { this.orders = value; }
        }

        public bool IsPublished
        {
            get { return this.isPublished; }
            set { this.isPublished = value; }
        }

        /// <summary>
        /// Independent of DeleteDate and DeleteByUser. Setting IsDeleted to true leaves both of
        /// those unchanged, and they keep whatever values they had, possibly null.
        /// </summary>
        public bool IsDeleted
        {
            get { return this.isDeleted; }
            set { this.isDeleted = value; }
        }

        public Nullable<System.DateTime> ModifyDate
        {
            get { return this.modifyDate; }
            set { this.modifyDate = value; }
        }

        public string ModifyByUser
        {
            get { return this.modifyByUser; }
            set { this.modifyByUser = value; }
        }

        public Nullable<System.DateTime> CreateDate
        {
            get { return this.createDate; }
            set { this.createDate = value; }
        }

        public string CreateByUser
        {
            get { return this.createByUser; }
            set { this.createByUser = value; }
        }

        public Nullable<System.DateTime> DeleteDate
        {
            get { return this.deleteDate; }
            set { this.deleteDate = value; }
        }

        public string DeleteByUser
        {
            get { return this.deleteByUser; }
            set { this.deleteByUser = value; }
        }

        /// <summary>
        /// This setter and the other collection setters accept any instance, including null.
        /// Assigning one replaces the empty collection made by the constructor, so code that reads
        /// it afterwards may need a null check.
        /// </summary>
        public virtual System.Collections.ObjectModel.Collection<BanIP> BanIPs
        {
            get { return this.banIPs; }
            set { this.banIPs = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<TypeArticle> TypeArticles
        {
            get { return this.typeArticles; }
            set { this.typeArticles = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<CompanyDomain> CompanyDomains
        {
            get { return this.companyDomains; }
            set { this.companyDomains = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<CompanyLanguage> CompanyLanguages
        {
            get { return this.companyLanguages; }
            set { this.companyLanguages = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<CompanyTemplate> CompanyTemplates
        {
            get { return this.companyTemplates; }
            set { this.companyTemplates = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<Item> Items
        {
            get { return this.items; }
            set { this.items = value; }
        }

        /// <summary>
        /// The name carries a 1 because Orders is already taken by the integer property above. This
        /// one holds Order objects.
        /// </summary>
        public virtual System.Collections.ObjectModel.Collection<Order> Orders1
        {
            get { return this.orders1; }
            set { this.orders1 = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<ProductType> ProductTypes
        {
            get { return this.productTypes; }
            set { this.productTypes = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<SEO> SEOs
        {
            get { return this.seos; }
            set { this.seos = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<TemplateConfig> TemplateConfigs
        {
            get { return this.templateConfigs; }
            set { this.templateConfigs = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<UserInfo> UserInfoes
        {
            get { return this.userInfoes; }
            set { this.userInfoes = value; }
        }

        public virtual System.Collections.ObjectModel.Collection<WebConfig> WebConfigs
        {
            get { return this.webConfigs; }
            set { this.webConfigs = value; }
        }
    }
}
