/*
 * Describes a language entry for a company: a string id, the owning company's integer id, a
 * default flag, and nullable create and modify audit fields.
 */
using System;

namespace CALVARA.Entity
{
    public class Language
    {
        /// <summary>
        /// The id is a string rather than a number. Its format is not checked here.
        /// </summary>
        private  string id;
        private  int companyId;
        /// <summary>
        /// Nothing in this class stops more than one Language with the same CompanyId from having
        /// IsDefault set to true.
        /// </summary>
        private  bool isDefault;
        private  Nullable<System.DateTime> createDate;
        private  Nullable<System.DateTime> modifyDate;
        private  string createByUser;
        private  string modifyByUser;

        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public int CompanyId
        {
            get { return this.companyId; }
            set { this.companyId = value; }
        }

        public bool IsDefault
        {
            get { return this.isDefault; }
            set { this.isDefault = value; }
        }

        /// <summary>
        /// Both timestamps stay null until assigned. Nothing fills them in automatically when the
        /// object is created or changed.
        /// </summary>
        public Nullable<System.DateTime> CreateDate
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
    }
}
