using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("AlarmLevel")]
    public partial class AlarmLevelEntity
    {
        /// <summary>
        /// 告警级别ID
        /// </summary>
        [XmlElement(ElementName = "AlarmLevelID")]
        public int Id { get; set; }

        /// <summary>
        /// 排序用的级别权值，越大越靠前
        /// </summary>
        [XmlElement(ElementName = "AlarmLevelSortValue")]
        public int AlarmSorLevelValue { get; set; }

        /// <summary>
        /// 系统预置还是用户自定义
        /// </summary>
        [XmlElement(ElementName = "IsUserDefined")]
        public UserDefinedEnum IsUserDefined { get; set; }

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
        /// These fields are ignored by XmlSerializer; Value is written under its property name.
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
