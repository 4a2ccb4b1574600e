using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备树显示枚举
    /// </summary>
    [Flags]
    public enum DevTreeShowEnum
    {
        /// <summary>
        /// 没有
        /// </summary>
        None = 0,

        /// <summary>
        /// /key - value
        /// </summary>
        KeyValue = 1,

        /// <summary>
        /// 设备ID
        /// </summary>
        ID = 1<<1,

        /// <summary>
        /// 设备IP
        /// </summary>
        IP = 1<<2

    }
}
