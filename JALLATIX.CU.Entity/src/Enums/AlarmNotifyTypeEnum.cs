using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警通知方式枚举
    /// </summary>
    [Serializable]
    public enum AlarmNotifyTypeEnum
    {
        /// <summary>
        /// 短消息 
        /// </summary>
        [XmlEnum("0")]
        ShortMessage = 0,

        /// <summary>
        /// 电子邮件
        /// </summary>
        [XmlEnum("1")]
        Email = 1,
    }
}
