using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 媒体流传输协议（本地网络参数；实况、回放参数的 ProtocolType 取其数值）
    /// </summary>
    public enum ProtocolTypeEnum
    {
        /// <summary>自动</summary>
        [XmlEnum("0")]
        Auto = 0,
        [XmlEnum("1")]
        UDP = 1,
        [XmlEnum("2")]
        TCP = 2
    }
}
