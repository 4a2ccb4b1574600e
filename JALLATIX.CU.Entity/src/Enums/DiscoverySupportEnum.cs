using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备发现配置
    /// </summary>
    public enum DiscoverySupportEnum
    {
        /// <summary>
        /// 不支持发现
        /// </summary>
        [XmlEnum("0")]
        NotSupportDiscovery=0,
        
        /// <summary>
        /// 支持发现
        /// </summary>
        [XmlEnum("1")]
        SupportDiscovery=1
    }
}
