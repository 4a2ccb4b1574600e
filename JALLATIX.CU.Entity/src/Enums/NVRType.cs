using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// NVR类别
    /// </summary>
    public enum NVRType
    {
        [XmlEnum("0")]
        None = 0
    }
}
