using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 方案状态（0：未启用 1：启用）
    /// </summary>
    public enum PlanStatusType
    {
        [XmlEnum("0")]
        Disable = 0,
        [XmlEnum("1")]
        Enable = 1
    }
}
