using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 摄像机是否支持广播
    /// </summary>
    public enum CameraIsBroadcastType
    {
        /// <summary>
        ///描述单同步广播支持：YES 支持
        /// </summary>
        [XmlEnum("1")]
        YES = 0,
        /// <summary>
        /// 描述单同步广播支持：NO 不支持
        /// </summary>
        [XmlEnum("0")]
        NO = 1
    }
}
