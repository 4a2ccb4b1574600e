using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 组合条件类型
    /// </summary>
    public enum ComplexRuleType
    {
        /// <summary>
        /// 单条件
        /// </summary>
        [XmlEnum("0")]
        Single = 0,
        /// <summary>
        /// 逻辑与
        /// </summary>
        [XmlEnum("1")]
        And = 1,
        /// <summary>
        /// 逻辑则
        /// </summary>
        [XmlEnum("2")]
        Then = 2,
        /// <summary>
        /// 逻辑重复
        /// </summary>
        [XmlEnum("3")]
        Repeat = 3
    }
}
