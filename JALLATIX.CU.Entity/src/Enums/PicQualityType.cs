using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 图像质量
    /// </summary>
    public enum PicQualityType
    {
        [XmlEnum("0")]
        None = 0
    }
}
