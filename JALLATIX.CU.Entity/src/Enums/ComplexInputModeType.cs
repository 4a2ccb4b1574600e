using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 组合判断输入模式
    /// </summary>
    public enum ComplexInputModeType
    {
        /// <summary>
        /// 单设备单摄像头
        /// </summary>
        [XmlEnum("0")]
        Single = 0,
        /// <summary>
        /// 多设备多摄像头
        /// </summary>
        [XmlEnum("1")]
        Multiple = 1
    }
}
