using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警忽略状态
    /// </summary>
    public enum IgnoreType
    {
        /// <summary>
        /// 不可以忽略
        /// </summary>
        [XmlEnum("0")]
        Disable = 0,

        /// <summary>
        /// 可以忽略
        /// </summary>
        [XmlEnum("1")]
        Enable = 1,
    }
}
