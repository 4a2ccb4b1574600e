using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警窗口弹出方式
    /// </summary>
    public enum AlarmVideoWinPopType
    {
        /// <summary>
        /// 串行弹出
        /// </summary>
        [XmlEnum("0")]
        SerialPop = 0,
        /// <summary>
        /// 并行弹出
        /// </summary>
        [XmlEnum("1")]
        ParallelPop = 1,

    }
}
