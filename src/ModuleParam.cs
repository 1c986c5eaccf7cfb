using System;

namespace CALVARA.Entity
{
    /// <summary>
    /// Tham số của module
    /// </summary>
    public class ModuleParam
    {
        /// <summary>
        /// Tên tham số.
        /// </summary>
        public string ParamName { get; set; }
        /// <summary>
        /// Tên php module.
        /// </summary>
        public string ModuleName { get; set; }
        /// <summary>
        /// Mô tả chi tiết.
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// Giá trị mặc định.
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// Kiểu tham số.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Module nào
        /// </summary>
        public virtual Module Module { get; set; }
    }
}
