using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    public partial class AlarmLevelEntity
    {
        /// <summary>
        /// 告警级别值
        /// </summary>
        public int Value { get; set; }
        /// <summary>
        /// 告警级别描述
        /// </summary>
        [XmlElement(ElementName = "ColorDesc")]
        public string ColorDesc { get; set; }
        /// <summary>
        /// 告警级别显示
        /// </summary>
        [XmlElement(ElementName = "AlarmLevelName")]
        public string AlarmLevelName { get; set; }

        /// <summary>
        /// These fields are ignored by XmlSerializer; only Value, ColorDesc and AlarmLevelName are
        /// written, and Value under its property name.
        /// </summary>
        [XmlIgnore]
        public string AlarmLeveNamelEn { get; set; }

        [XmlIgnore]
        public string DomainCode { get; set; }

        [XmlIgnore]
        public int IsDefault { get; set; }

        [XmlIgnore]
        public string AlarmLevelNameGB { get; set; }

        /// <summary>
        /// Weight must not repeat between levels; see AlarmLevelCheckEnum.WEIGHTEXIST.
        /// </summary>
        [XmlIgnore]
        public int Weight { get; set; }
    }
}
