using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 摄像机水印是否启用
    /// </summary>
    public enum CameraWatermarkEnable
    {
        /// <summary>
        /// 水印启用
        /// </summary>
        [XmlEnum("1")]
        YES = 0,
        /// <summary>
        /// 水印关闭
        /// </summary>
        [XmlEnum("0")]
        NO = 1
    }
}
