/*
 * Defines the XML shape of a device's vendor, model type and serial number under a DevInfo root.
 * Each property maps to one same-named element.
 */
#region

using System;
using System.Xml.Serialization;

#endregion

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Uses the same DevInfo root name as DeviceEntity, and its DevModelType and DevSN element
    /// names also appear there.
    /// </summary>
    [XmlRoot("DevInfo"), Serializable()]

    public class DevEntity
    {
         #region 属性

        /// <summary>
        /// 设备厂商
        /// </summary>
        [XmlElement(ElementName = "DevVendor")]
        public string DevVendor { get; set; }

        /// <summary>
        /// 设备型号
        /// </summary>
        [XmlElement(ElementName = "DevModelType")]
        public string DevModelType { get; set; }

        /// <summary>
        /// VM分配的控制设备序列号
        /// </summary>
        [XmlElement(ElementName = "DevSN")]
        public string DevSN { get; set; }

        #endregion
    }
}
