using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 防区内的告警源
    /// </summary>
    [Serializable]
    [XmlRoot("AlarmInInfo")]
    public class AlarmInEntity : EntityBase
    {
        [XmlElement("AlarmInCode")]
        public string AlarmInCode { get; set; }

        [XmlElement("AlarmInName")]
        public string AlarmInName { get; set; }

        [XmlElement("AlarmInType")]
        public AlarmInTypeEnum? AlarmInType { get; set; }

        /// <summary>
        /// 所属防区（读取防区时由客户端填入）
        /// </summary>
        [XmlIgnore]
        public string AlarmAreaID { get; set; }

        /// <summary>
        /// 列表中是否勾选（客户端状态）
        /// </summary>
        [XmlIgnore]
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                NotifyPropertyChanged(() => IsChecked);
            }
        }

        private bool isChecked;
    }
}
