using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 本地告警配置中按告警类型、级别的一项
    /// </summary>
    [Serializable]
    [XmlRoot("LocalAlarmTypeAndLevelEntity")]
    public class LocalAlarmTypeAndLevelEntity
    {
    }
}
