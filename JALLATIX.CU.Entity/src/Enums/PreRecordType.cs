using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 是否预录
    /// </summary>
    public enum PreRecordType
    {
        [XmlEnum("0")]
        Disable = 0,
        [XmlEnum("1")]
        Enable = 1
    }
}
