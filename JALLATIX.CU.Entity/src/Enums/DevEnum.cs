using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// The numeric values are unrelated to the XmlEnum codes. Camera is 131 but writes 01, and DVR
    /// is 2 but writes 111, so never cast between them.
    /// </summary>
    public enum DevEnum
    {
        //Group：域
        /// <summary>
        /// 设备树全部显示枚举
        /// </summary>
        All = 0,

        /// <summary>
        /// 域
        /// </summary>
        [XmlEnum("99")]
        Group = 1,

        /// <summary>
        /// DVR设备
        /// </summary>
        [XmlEnum("111")]
        DVR = 2,

        /// <summary>
        /// DVS设备
        /// </summary>
        [XmlEnum("112")]
        DVS = 3,

        /// <summary>
        /// 网络录像机，该值预留，在通道分类中有体现
        /// </summary>
        [XmlEnum("118")]
        NVR = 4,


        /// <summary>
        /// 摄像机
        /// </summary>
        [XmlEnum("01")]
        Camera = 131,

        /// <summary>
        /// IPC
        /// </summary>
        [XmlEnum("00")]
        IPC = 132,

        /// <summary>
        /// 告警输入
        /// </summary>
        [XmlEnum("02")]
        AlarmIn = 134,

        /// <summary>
        /// 告警输出
        /// </summary>
        [XmlEnum("03")]
        AlarmOut = 135,

        /// <summary>
        /// 定焦摄像机
        /// </summary>
        FIX = 22,

        /// <summary>
        /// 可透镜转动摄像机
        /// </summary>
        PTZ = 24,

        /// <summary>
        /// 可视云台
        /// </summary>
        DOME = 28,

        /// <summary>
        /// 定焦球型摄像机
        /// </summary>
        HALFDOME = 36,

        /// <summary>
        /// Each camera kind is 20 plus its CameraType value, e.g. BULLET 52 = 20 + 32. All and FIX
        /// through BULLET have no XML code.
        /// </summary>
        BULLET = 52,

        /// <summary>
        /// 控制器（共享目录中不显示经纬度）
        /// </summary>
        Controller = 136,

        /// <summary>
        /// 解码器（平台类型编码未知，查询条件中不带）
        /// </summary>
        DECODER,

        /// <summary>
        /// 通信单元（平台类型编码未知，查询条件中不带）
        /// </summary>
        COMMUNICATION_UNIT
    }
}
