using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 码流类型
    /// </summary>
    public enum BitRateTypeEnum
    {
        /// <summary>
        /// 定码流
        /// </summary>
        [XmlEnum("CBR")]
        CBR = 0,
        /// <summary>
        /// 变码流
        /// </summary>
        [XmlEnum("VBR")]
        VBR = 1
    }
}
