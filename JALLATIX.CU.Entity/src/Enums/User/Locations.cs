using System;

namespace JALLATIX.CU.Entity.Enums.User
{
    /// <summary>
    /// 位置信息
    /// </summary>
    [Flags]
    public enum Locations
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0x0,
        /// <summary>
        /// 机器用户账户
        /// </summary>
        LocalComputer = 0x01,
        /// <summary>
        /// 默认域
        /// </summary>
        JoinedDomain = 0x02,
        /// <summary>
        /// 自治域
        /// </summary>
        EnterpriseDomain = 0x04,
        /// <summary>
        /// 全局域
        /// </summary>
        GlobalCatalog = 0x08,
        /// <summary>
        /// 外部域
        /// </summary>
        ExternalDomain = 0x10,
        /// <summary>
        /// 工作组
        /// </summary>
        Workgroup = 0x20,
        /// <summary>
        /// 用户提供
        /// </summary>
        UserEntered = 0x40,

        /// <summary>
        /// 全部
        /// </summary>
        All = 0x7f
    }
}
