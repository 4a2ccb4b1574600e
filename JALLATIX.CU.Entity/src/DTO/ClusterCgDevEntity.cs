/*
 * Reads an XML DevInfo record for cluster use, carrying a device code and the code of the floating
 * CG it belongs to.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// cluster专用解析cg的实体
    /// </summary>
    [XmlRoot(ElementName = "DevInfo")]
    [System.Serializable]
    public class ClusterCgDevEntity : DeviceEntityBase
    {
        private string floatCGCode;
        private string deviceCode;

        /// <summary>
        /// 所属浮动CG编码
        /// </summary>
        [XmlElement(ElementName = "FloatCGCode")]
        public string FloatCGCode
        {
            get
            {
                return this.floatCGCode;
            }
            set
            {
                this.floatCGCode = value;
            }
        }

        /// <summary>
        /// 设备编码
        /// </summary>
        [XmlElement(ElementName = "DeviceCode")]
        new public string DeviceCode
        {
            get
            {
                return this.deviceCode;
            }
            set
            {
                this.deviceCode = value;
            }
        }
    }
}
