using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备域类型
    /// </summary>
    public enum DomainType
    {
        /// <summary>
        /// 域内设备
        /// </summary>
        LocalDomain = 0,

        /// <summary>
        /// 域外设备
        /// </summary>
        OutDomain = 1
    }
}
