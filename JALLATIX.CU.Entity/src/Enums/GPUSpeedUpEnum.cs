using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 是否开启GPU加速
    /// </summary>
    public enum GPUSpeedUpEnum
    {
        /// <summary>
        /// 没有开启
        /// </summary>
        [XmlEnum("0")]
        GPUSpeedUpUnChecked = 0,

        /// <summary>
        ///  开启
        /// </summary>
        [XmlEnum("1")]
        GPUSpeedUpChecked = 1
    }
}
