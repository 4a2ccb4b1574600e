using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 下载速度类型
    /// </summary>
    public enum DownloadSpeedType
    {
        /// <summary>
        /// 最快速度吧
        /// </summary>
        [XmlEnum("255")]
        FullSpeed = 0,
        /// <summary>
        /// 正常速度
        /// </summary>
        [XmlEnum("1")]
        NormalSpeed = 1,

        /// <summary>
        /// 高速度
        /// </summary>
        [XmlEnum("2")]
        HighSpeed = 2,

        /// <summary>
        /// 两倍慢速
        /// </summary>
        [XmlEnum("0.5")]
        TwoSpeed = 3,

        /// <summary>
        /// 四倍慢速    
        /// </summary>
        [XmlEnum("0.25")]
        FourSpeed = 4,

        /// <summary>
        /// 禁字段
        /// </summary>
        [XmlEnum("0")]
        UnUseable = 5
    }
}
