using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警消息状态
    /// </summary>
    public enum AlarmStatus
    {
        /// <summary>
        /// 解除告警
        /// </summary>
        [XmlEnum("0")]
        Start=1,
        /// <summary>
        /// 告警
        /// </summary>
        [XmlEnum("1")]
        Stop =0
    }
}
