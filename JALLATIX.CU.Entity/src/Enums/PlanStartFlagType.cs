using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 计划启动标志
    /// </summary>
    public enum PlanStartFlagType
    {
        [XmlEnum("0")]
        None = 0
    }
}
