using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警泡出窗口闪烁
    /// </summary>
    public enum AlarmWinFlashType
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
