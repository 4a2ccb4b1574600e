using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 磁盘满后策略
    /// </summary>
    public enum FullPolicyType
    {
        /// <summary>
        /// 循环录像
        /// </summary>
        [XmlEnum("0")]
        Loop = 0,

        /// <summary>
        /// 循环录像，但不覆盖报警录像
        /// </summary>
        [XmlEnum("1")]
        LoopExcludeAlarm = 1,

        /// <summary>
        /// 停止录像
        /// </summary>
        [XmlEnum("2")]
        Stop = 2
    }
}
