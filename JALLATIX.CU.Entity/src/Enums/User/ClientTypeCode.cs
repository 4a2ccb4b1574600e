using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums.User
{
    /// <summary>
    /// 客户端类型
    /// </summary>
    [Flags]
    public enum ClientTypeCode
    {
        /// <summary>
        /// 桌面客户端
        /// </summary>
        [XmlEnum("0")]
        PCClient = 0x0,
        /// <summary>
        /// Web客户端
        /// </summary>
        [XmlEnum("1")]
        WEB = 0x01,
        /// <summary>
        /// 手机客户端
        /// </summary>
        [XmlEnum("2")]
        MoveClient = 0x02,

        /// <summary>
        /// 桌面客户端子进程
        /// </summary>
        [XmlEnum("3")]
        PCSubProcess = 0x03,

        /// <summary>
        /// 电视墙子进程
        /// </summary>
        [XmlEnum("4")]
        PCTvWallSubProcess = 0x04,

        /// <summary>
        /// 桌面客户端使用SDK播放
        /// </summary>
        [XmlEnum("5")]
        ClientLdu = 0x05
    }
}
