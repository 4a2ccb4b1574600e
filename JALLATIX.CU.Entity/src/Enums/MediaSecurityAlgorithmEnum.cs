using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 媒体加密算法
    /// </summary>
    public enum MediaSecurityAlgorithmEnum
    {
        [XmlEnum("0")]
        None = 0
    }
}
