using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 背光模式
    /// </summary>
   public enum BacklightModeEnum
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
