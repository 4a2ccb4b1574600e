using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 是否启用加密传输
    /// </summary>
    public enum IsSrtpEnum
    {
        [XmlEnum("0")]
        Disable = 0,
        [XmlEnum("1")]
        Enable = 1
    }
}
