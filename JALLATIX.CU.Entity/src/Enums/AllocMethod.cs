using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 计划分析时间分配方式
    /// </summary>
    public enum AllocMethod
    {
        /// <summary>
        /// 按时间分配
        /// </summary>
        [XmlEnum("0")]
        Time = 0,
        /// <summary>
        /// 按空间分配
        /// </summary>
        [XmlEnum("1")]
        Capacity = 1
    }
}
