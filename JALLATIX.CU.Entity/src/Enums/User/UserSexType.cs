using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums.User
{
    /// <summary>
    /// 性别
    /// </summary>
    [Flags]
    public enum UserSexType
    {
        /// <summary>
        /// 女性
        /// </summary>
        [XmlEnum("0")]
        Female = 0x0,
        /// <summary>
        /// 男性
        /// </summary>
        [XmlEnum("1")]
        Male = 0x01,
        /// <summary>
        /// 未知
        /// </summary>
        NULL = 0x02
    }
}
