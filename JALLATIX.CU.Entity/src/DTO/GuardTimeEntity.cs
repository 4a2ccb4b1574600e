using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 布防时间
    /// </summary>
    [Serializable]
    [XmlRoot("GuardTime")]
    public class GuardTimeEntity
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        [XmlElement("StartTime")]
        public string StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [XmlElement("EndTime")]
        public string EndTime { get; set; }
    }
}
