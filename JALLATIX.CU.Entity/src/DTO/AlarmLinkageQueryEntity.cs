using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 告警源的一条联动规则（IVS_OCX_GetAlarmLinkageList 应答的 AlarmLinkageList 中的一项）
    /// </summary>
    [Serializable]
    [XmlRoot("AlarmLinkageInfo")]
    public class AlarmLinkageQueryEntity : EntityBase
    {
        private bool isChecked;

        [XmlElement("ID")]
        public string Id { get; set; }

        [XmlElement("AlarmInCode")]
        public string AlarmInCode { get; set; }

        [XmlElement("AlarmType")]
        public string AlarmType { get; set; }

        [XmlElement("AlarmTypeName")]
        public string AlarmTypeName { get; set; }

        /// <summary>
        /// 列表中是否勾选
        /// </summary>
        [XmlIgnore]
        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                NotifyPropertyChanged("IsChecked");
            }
        }
    }
}
