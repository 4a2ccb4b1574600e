using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// NTP同步类型
    /// </summary>
    public enum NTPSynEnum
    {
        [XmlEnum("0")]
        None = 0
    }
}
