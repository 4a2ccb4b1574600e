using System;

namespace JALLATIX.CU.Entity.Enums.User
{
    /// <summary>
    /// 对象类型
    /// </summary>
    [Flags]
    public enum ObjectTypes
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0x0,
        /// <summary>
        /// 用户
        /// </summary>
        Users = 0x01,
        /// <summary>
        /// 组
        /// </summary>
        Groups = 0x02,
        /// <summary>
        /// 计算机
        /// </summary>
        Computers = 0x04,
        /// <summary>
        /// 联系人
        /// </summary>
        Contacts = 0x08,
        /// <summary>
        /// 内置组
        /// </summary>
        BuiltInGroups = 0x10,
        /// <summary>
        /// 知名安全主体
        /// </summary>
        WellKnownPrincipals = 0x20,

        /// <summary>
        /// 全部
        /// </summary>
        All = 0x3f
    }
}
