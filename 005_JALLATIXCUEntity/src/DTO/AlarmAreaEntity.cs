using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 告警防区（IVS_OCX_GetAlarmAreaList 的 AlarmAreaList、IVS_OCX_GetAlarmAreaInfo 的 AlarmAreaInfo）
    /// </summary>
    [Serializable]
    [XmlRoot("AlarmAreaInfo")]
    public class AlarmAreaEntity : EntityBase
    {
    }
}
