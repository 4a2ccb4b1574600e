using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 摄像头场景类型枚举
    /// </summary>
    public enum CameraSceneType
    {
        /// <summary>
        /// 室内
        /// </summary>
        [XmlEnum("0")]
        InDoor=0,
        /// <summary>
        /// 室外
        /// </summary>
        [XmlEnum("1")]
        OutDoor=1
    }
}
