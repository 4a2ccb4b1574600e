using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 通道类型
    /// </summary>
    public enum ChannelTypeEnum
    {
        /// <summary>
        /// IPC
        /// </summary>
        [XmlEnum("00")]
        IPCDev = 0,

        /// <summary>
        /// 本地摄像机
        /// </summary>
        [XmlEnum("01")]
        CameraDev = 1,

        /// <summary>
        /// 本地告警输入端口
        /// </summary>
        [XmlEnum("02")]
        AlarmInputDev = 2,

        /// <summary>
        /// 本地告警输出端口
        /// </summary>
        [XmlEnum("03")]
        AlarmOutputDev = 3,

        /// <summary>
        /// 本地语音输入端口
        /// </summary>
        [XmlEnum("04")]
        VoiceInputDev = 4,

        /// <summary>
        /// 本地语音输出端口
        /// </summary>
        [XmlEnum("05")]
        VoiceOutputDev = 5,

        /// <summary>
        /// 本地串口通道
        /// </summary>
        [XmlEnum("06")]
        SerialInterfaceDev = 6,

        /// <summary>
        /// 报警交换令牌
        /// </summary>
        [XmlEnum("09")]
        ExternAlarmDevice = 9,

        /// <summary>
        /// None lacks an XmlEnum code and is written by name. The codes are two-digit strings
        /// matching the value, 00 to 06 and 09; 07 and 08 have no member.
        /// </summary>
        None = 10
    }
}
