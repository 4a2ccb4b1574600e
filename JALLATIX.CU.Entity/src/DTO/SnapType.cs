/*
 * Snapshot kinds valued 0, 1, 2, 4 and 8, each written to XML as its own number.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public enum SnapType
    {
        [System.Xml.Serialization.XmlEnum("0")]
        Invalidate = 0,
        [System.Xml.Serialization.XmlEnum("1")]
        Intelligent = 1,
        [System.Xml.Serialization.XmlEnum("2")]
        Alarm = 2,
        [System.Xml.Serialization.XmlEnum("4")]
        Manual = 4,
        [System.Xml.Serialization.XmlEnum("8")]
        Time = 8
    }
}
