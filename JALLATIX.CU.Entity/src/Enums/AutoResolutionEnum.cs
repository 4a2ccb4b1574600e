using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 是否开启自动参数切换
    /// </summary>
    public enum AutoResolutionEnum
    {
        /// <summary>
        /// 没有开启
        /// </summary>
        [XmlEnum("0")]
        AutoResolutionUnChecked = 0,

        /// <summary>
        ///  开启
        /// </summary>
        [XmlEnum("1")]
        AutoResolutionChecked = 1
    }
}
