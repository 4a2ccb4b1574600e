using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 编码类型
    /// </summary>
    public enum EncodeModeType
    {
        /// <summary>
        /// H264格式编码类型
        /// </summary>
        [XmlEnum("H264")]
        H264 = 0,
        /// <summary>
        /// JPEG格式编码类型
        /// </summary>
        [XmlEnum("MJPEG")]
        MJPEG = 1
    }
}
