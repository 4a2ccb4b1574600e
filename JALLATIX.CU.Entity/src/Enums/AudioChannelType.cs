using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 语音通道类型枚举
    /// </summary>
    public enum AudioChannelType
    {
        /// <summary>
        /// 语音输入通道
        /// </summary>
        [XmlEnum("INPUT")]
        INPUT = 0,
        /// <summary>
        /// 语音输出通道
        /// </summary>
        [XmlEnum("OUTPUT")]
        OUTPUT = 1
    }
}
