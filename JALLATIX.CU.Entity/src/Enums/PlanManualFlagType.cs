using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 计划手动标志
    /// </summary>
    public enum PlanManualFlagType
    {
        [XmlEnum("0")]
        None = 0
    }
}
