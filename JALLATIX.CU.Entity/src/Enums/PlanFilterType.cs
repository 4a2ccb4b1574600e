using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 计划过滤类型
    /// </summary>
    public enum PlanFilterType
    {
        [XmlEnum("0")]
        None = 0
    }
}
