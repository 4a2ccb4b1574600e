using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 计划时间类型
    /// </summary>
    public enum PlanTimeType
    {
        [XmlEnum("0")]
        DailyPlan = 0,
        [XmlEnum("1")]
        WeeklyPlan = 1
    }
}
