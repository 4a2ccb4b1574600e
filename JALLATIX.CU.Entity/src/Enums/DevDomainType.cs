using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备的域类型
    /// </summary>
    public enum DevDomainType
    {
        /// <summary>
        /// None has the same numeric value 0 as InDomain, so the two compare equal.
        /// </summary>
        [XmlEnum("")]
        None = 0,
        /// <summary>
        /// 域内设备
        /// </summary>
        [XmlEnum("0")]
        InDomain =0,

        /// <summary>
        /// 域外设备
        /// </summary>
        [XmlEnum("1")]
        OutDomain =1,
    }
}
