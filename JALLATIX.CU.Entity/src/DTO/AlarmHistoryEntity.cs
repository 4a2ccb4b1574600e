using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 告警历史记录（IVS_OCX_GetAlarmEventList 的 AlarmList 中的一条告警）
    /// </summary>
    [Serializable]
    [XmlRoot("AlarmInfo")]
    public class AlarmHistoryEntity : AlarmInfoEntity
    {
    }
}
