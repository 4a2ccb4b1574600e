using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 是否启用媒体加密
    /// </summary>
    public enum MediaSecurityEnableEnum
    {
        [XmlEnum("0")]
        Disable = 0,
        [XmlEnum("1")]
        Enable = 1
    }
}
