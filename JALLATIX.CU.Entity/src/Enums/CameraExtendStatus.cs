using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 摄像机额外状态枚举，该枚举在原设备状态枚举（值为1:在线；2:故障；3:不在线）上，扩充属性列表显示，暂不支持向下兼容。
    /// </summary>
    public enum CameraExtendStatus
    {
        /// <summary>
        /// 摄像头可以正常访问
        /// </summary>
        Normal = 1,
        /// <summary>
        /// 摄像头丢失视频源
        /// </summary>
        LoseVideo = 2
    }
}
