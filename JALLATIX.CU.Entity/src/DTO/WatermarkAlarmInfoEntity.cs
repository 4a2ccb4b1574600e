using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 数字水印告警（IVS_OCX_QueryWatermarkAlarmList 应答的 WatermarkAlarmList 中的一项）
    /// </summary>
    [Serializable]
    [XmlRoot("WatermarkAlarmInfo")]
    public class WatermarkAlarmInfoEntity : EntityBase
    {
        [XmlElement("AlarmEventID")]
        public string AlarmEventId { get; set; }

        [XmlElement("AlarmType")]
        public string AlarmType { get; set; }

        [XmlElement("CameraCode")]
        public string CameraCode { get; set; }

        [XmlElement("OccurStartTime")]
        public string AlarmStartTime { get; set; }

        [XmlElement("OccurStopTime")]
        public string AlarmStopTime { get; set; }

        [XmlElement("WatermarkAlarmStatus")]
        public WaterAlarmStatus AlarmStatus { get; set; }

        [XmlElement("ConfirmOperator")]
        public string Operator { get; set; }

        [XmlElement("ConfirmInfo")]
        public string OperateInfo { get; set; }

        [XmlElement("ConfirmTime")]
        public string OperateTime { get; set; }
    }
}
