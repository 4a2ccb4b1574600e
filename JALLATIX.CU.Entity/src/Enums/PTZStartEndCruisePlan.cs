using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 定时巡航使能（0-禁用，1-启用）
    /// </summary>
    public enum PTZStartEndCruisePlan
    {
        [XmlEnum("0")]
        Disable = 0,
        [XmlEnum("1")]
        Enable = 1
    }
}
