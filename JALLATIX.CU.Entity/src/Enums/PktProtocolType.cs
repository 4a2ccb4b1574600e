using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 封包协议
    /// </summary>
    public enum PktProtocolType
    {
        [XmlEnum("0")]
        None = 0
    }
}
