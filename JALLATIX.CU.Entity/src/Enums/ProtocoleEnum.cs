using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 外域协议类型
    /// </summary>
    public enum ProtocoleEnum
    {
        [XmlEnum("0")]
        None = 0
    }
}
