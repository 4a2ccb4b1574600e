using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{      /// <summary>
        /// 广播协议类型
        /// </summary>
    public enum BroadcastIpTypeEnum
    {
        /// <summary>
        ///IPV4
        /// </summary>
        [XmlEnum("0")]
        IPV4 = 0,

        /// <summary>
        ///IPV6
        /// </summary>
        [XmlEnum("1")]
        IPV6 = 1,
        /// <summary>
        /// Without an XmlEnum code, None serializes as the text None, not a digit.
        /// </summary>
        None = 2
    }
}
