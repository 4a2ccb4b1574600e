using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 布防状态（1:未设防 2:设防）
    /// </summary>
    public enum IsGuardEnum
    {
        [XmlEnum("2")]
        布防 = 2,
        [XmlEnum("1")]
        撤防 = 1
    }
}
