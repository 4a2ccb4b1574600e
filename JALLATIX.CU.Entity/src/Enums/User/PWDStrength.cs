using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums.User
{
    /// <summary>
    /// 密码强度
    /// </summary>
    [Flags]
    public enum PWDStrength
    {
        /// <summary>
        /// 弱
        /// </summary>
        [XmlEnum("KEY_WEAK")]
        KEY_WEAK = 1,
        /// <summary>
        /// 中
        /// </summary>
        [XmlEnum("KEY_MIDDLE")]
        KEY_MIDDLE = 2,
        /// <summary>
        /// 强
        /// </summary>
        [XmlEnum("KEY_STRONG")]
        KEY_STRONG = 3,
        /// <summary>
        /// 很强
        /// </summary>
        [XmlEnum("KEY_STRONGER")]
        KEY_STRONGER = 4
    }
}
