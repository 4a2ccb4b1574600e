using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 巡航计划类型
    /// </summary>
    public enum PTZCruisePlanType
    {
        [XmlEnum("020310")]
        SingleTrackAllDay = 0,
        [XmlEnum("020311")]
        SingleTrackWeek = 1,
        [XmlEnum("020312")]
        SingleTrackWeekPeriod = 2
    }
}
