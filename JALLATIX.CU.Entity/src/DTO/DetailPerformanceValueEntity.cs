/*
 * One performance metric as a type and value pair of strings, written as PerforType and Value
 * elements.
 */
using System;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 详细性能项实体
    /// </summary>
    [Serializable]
    public class DetailPerformanceValueEntity
    {
        /// <summary>
        /// 性能类型
        /// </summary>
        private string perforType;

        /// <summary>
        /// 性能指标值
        /// </summary>
        private string perforValue;

        /// <summary>
        /// 性能类型
        /// </summary>
        [XmlElement(ElementName = "PerforType")]
        public string PerforType
        {
            get { return this.perforType; }
            set { this.perforType = value; }
        }

        /// <summary>
        /// 性能指标值
        /// </summary>
        [XmlElement(ElementName = "Value")]
        public string PerforValue
        {
            // The property is named PerforValue but maps to the XML element Value, so renaming the
            // property leaves the wire format unchanged while editing the attribute changes it.
            get { return this.perforValue;}
            set { this.perforValue = value;}
        }
    }
}
