using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 是否启用OSD名称
    /// </summary>
    public enum OSDNameEnableEnum
    {
        [XmlEnum("0")]
        NO = 0,
        [XmlEnum("1")]
        YES = 1
    }
}
