using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums.User
{
    /// <summary>
    /// 常规用户(本地)-管理端
    /// 域用户(活动目录用户)：域，组织，用户，角色
    /// </summary>
    [Flags]
    public enum UserType
    {
        /// <summary>
        /// 常规用户
        /// </summary>
        [XmlEnum("0")]
        GeneralUser = 0x0,
        /// <summary>
        /// 域用户
        /// </summary>
        [XmlEnum("1")]
        DomainUser = 0x01
    }
}
