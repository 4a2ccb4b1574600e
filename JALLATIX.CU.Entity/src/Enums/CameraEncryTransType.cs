using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 摄像机媒体加密
    /// </summary>
    public enum CameraEncryTransType
    {
        /// <summary>
        /// 描述摄像机媒体加密：YES 摄像机打开媒体加密
        /// </summary>
        [XmlEnum("1")]
        YES = 0,
        /// <summary>
        /// 描述摄像机媒体加密：NO 摄像机关闭媒体加密
        /// </summary>
        [XmlEnum("0")]
        NO = 1
    }
}
