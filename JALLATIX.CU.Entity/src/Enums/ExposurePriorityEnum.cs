using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 曝光优先级
    /// </summary>
    public enum ExposurePriorityEnum
    {
        /// <summary>
        /// 低噪声优先
        /// </summary>
        [XmlEnum("LowNoise")]
        LowNoise=0,
        /// <summary>
        /// 帧率优先
        /// </summary>
        [XmlEnum("FrameRate")]
        FrameRate=1
    }
}
