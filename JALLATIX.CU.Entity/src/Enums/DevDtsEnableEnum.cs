using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 时间戳开关
    /// </summary>
    public enum DevDtsEnableEnum
    {
        /// <summary>
        /// 开启
        /// </summary>
        [XmlEnum("ON")]
        ON=0,
        /// <summary>
        /// 关闭
        /// </summary>
        [XmlEnum("OFF")]
        OFF=1
    }
}
