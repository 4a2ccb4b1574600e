using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 设备组和和设备编码
    /// </summary>
    [XmlRoot("DevInfo")]
    [Serializable]
    public class GroupAndDeviceKey : EntityBase
    {
        /// <summary>
        /// 设备所在设备域编码
        /// </summary>
        [XmlElement("DevGroupCode")]
        public string DevGroupCode { get; set; }

        /// <summary>
        /// 设备编码
        /// </summary>
        [XmlElement("DevCode")]
        public string DevCode { get; set; }

        /// <summary>
        /// 当前的设备域编码
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        /// <summary>
        /// 设备组属性，0：非设备组，1设备组，2为固定最顶层目录设备组
        /// </summary>
        [XmlElement("IsTotalGroup")]
        public Enums.DeviceGroupAccessType IsTotalGroup { get; set; }
    }
}
