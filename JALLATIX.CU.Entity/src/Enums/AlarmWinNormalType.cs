using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警窗口置顶
    /// </summary>
    public enum AlarmWinNormalType
    {
        /// <summary>
        /// 关闭
        /// </summary>
        [XmlEnum("0")]
        Close = 0,

        /// <summary>
        /// 开启
        /// </summary>
        [XmlEnum("1")]
        Open = 1,
    }
}
