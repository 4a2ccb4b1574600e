/*
 * Holds one login template that XmlSerializer maps to a TemplateInfo element, pairing a driver
 * type with a device model, form and vendor plus the file name and URL. It has no logic.
 * DevFormType is the only enum field; XmlSerializer writes it by member name, and an unknown name
 * makes deserialization fail.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 登录模板
    /// </summary>
    [XmlRoot("TemplateInfo")]
    [Serializable]
    public class TemplateEntity
    {
        /// <summary>
        /// 驱动类型
        /// </summary>
        [XmlElement("DriverType")]
        public string DriverType { get; set; }

        /// <summary>
        /// /设备型号
        /// </summary>
        [XmlElement("DevModelType")]
        public string DevModelType { get; set; }

        /// <summary>
        /// 设备类型
        /// </summary>
        [XmlElement("DevFormType")]
        public DevFormType DevFormType { get; set; }

        [XmlElement("DevVendorType")]
        public string DevVendorType { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [XmlElement("Remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        [XmlElement("UploadDate")]
        public string UploadDate { get; set; }

        /// <summary>
        /// FileName and URL follow the same element names as in DriverEntity.
        /// </summary>
        [XmlElement("FileName")]
        public string FileName { get; set; }

        [XmlElement("URL")]
        public string URL { get; set; }
    }
}
