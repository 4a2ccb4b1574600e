using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警通知状态
    /// </summary>
    public enum AlarmStatusAlarmNotify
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
