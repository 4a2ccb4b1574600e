using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备编码类型
    /// </summary>
    public enum DataFormatType
    {
        /// <summary>
        /// G.711A 格式
        /// </summary>
        [XmlEnum("G711A")]
        G711A = 0,

        /// <summary>
        /// G.711U 格式
        /// </summary>
        [XmlEnum("G711U")]
        G711U = 1,

        /// <summary>
        /// G.726 格式
        /// </summary>
        [XmlEnum("G726")]
        G726 = 2,

        /// <summary>
        /// ACC格式
        /// </summary>
        [XmlEnum("AAC")]
        AAC = 3
    }
}
