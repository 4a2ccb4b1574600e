using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 诊断类型枚举
    /// </summary>
    public enum DiagnosisType
    {
        /// <summary>
        /// 极亮
        /// </summary>
        [XmlEnum("0")]
        Brightness = 0,
        /// <summary>
        /// 极暗
        /// </summary>
        [XmlEnum("1")]
        Darkness = 1,
        /// <summary>
        /// 模糊
        /// </summary>
        [XmlEnum("2")]
        Blur = 2,
        /// <summary>
        /// 雪花
        /// </summary>
        [XmlEnum("3")]
        SnowNoise = 3,
        /// <summary>
        /// 偏色
        /// </summary>
        [XmlEnum("4")]
        ColourCast = 4,
        /// <summary>
        /// 条纹干扰
        /// </summary>
        [XmlEnum("5")]
        StripeNoise = 5,
        /// <summary>
        /// 画面冻结
        /// </summary>
        [XmlEnum("6")]
        FrameFrozen = 6,
        /// <summary>
        /// 抖动
        /// </summary>
        [XmlEnum("7")]
        Shake = 7,
        /// <summary>
        /// 遮挡
        /// </summary>
        [XmlEnum("8")]
        CameraCovered=8
    }
}
