using System;

namespace CALVARA.Entity
{
    /// <summary>
    /// Tên tham số của Providers đang dùng trong module đặt tại vị trí Position của Template.
    /// </summary>
    public class TemplateModuleParam
    {
        /// <summary>
        /// Tên tham số
        /// </summary>
        public string ParamName { get; set; }

        /// <summary>
        /// Tên php module
        /// </summary>
        public string ModuleName { get; set; }

        /// <summary>
        /// Tên template.
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Mô tả chi tit
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// Giá trị mặc định
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// Kiểu tham số.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Vùng lấy tin
        /// </summary>
        public string ModuleSource { get; set; }

        /// <summary>
        /// Module trong template nào.
        /// </summary>
        public virtual TemplateModule TemplateModule { get; set; }
    }
}
