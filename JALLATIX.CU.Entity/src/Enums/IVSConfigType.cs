namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// IVS的配置类型枚举
    /// </summary>
    public enum IVSConfigType
    {
        /// <summary>
        /// 设备基本属性
        /// </summary>
        CONFIG_DEVICE_CFG=1,

        /// <summary>
        /// 设备网络
        /// </summary>
        CONFIG_DEVICE_NET_CFG = 2,

        /// <summary>
        /// 设备时间
        /// </summary>
        CONFIG_DEVICE_TIME_CFG = 3,

        /// <summary>
        /// 摄像机基本属性
        /// </summary>
        CONFIG_CAMERA_CFG = 4,

        /// <summary>
        /// 摄像机流设置
        /// </summary>
        CONFIG_CAMERA_STREAM_CFG = 5,

        /// <summary>
        /// 视频输出通道属性
        /// </summary>
        CONFIG_CAMERA_DISPLAY_CFG = 6,

        /// <summary>
        /// 视频输入通道参数
        /// </summary>
        CONFIG_CAMERA_IMAGING_CFG = 7,

        /// <summary>
        /// 摄像机OSD
        /// </summary>
        CONFIG_CAMERA_OSD_CFG = 8,

        /// <summary>
        /// 摄像机移动侦测
        /// </summary>
        CONFIG_CAMERA_MOTION_DETECTION_CFG = 9,

        /// <summary>
        /// 视频丢失报警
        /// </summary>
        CONFIG_CAMERA_VIDEO_HIDE_ALARM_CFG = 10,

        /// <summary>
        /// 摄像头视频遮挡报警
        /// </summary>
        CONFIG_CAMERA_VIDEO_MASK_CFG = 11,

        /// <summary>
        /// 摄像机音频设置
        /// </summary>
        CONFIG_CAMERA_AUDIO_CFG = 12,

        /// <summary>
        /// 串口属性
        /// </summary>
        CONFIG_SERIAL_CHANNEL_CFG = 13,

        /// <summary>
        /// 告警输入通道属性
        /// </summary>
        CONFIG_ALARM_IN_CFG = 14,

        /// <summary>
        /// 告警输出通道属性
        /// </summary>
        CONFIG_ALARM_OUT_CFG = 15,

        /// <summary>
        /// 云台参数
        /// </summary>
        CONFIG_DEVICE_PTZ_CFG = 16,

        /// <summary>
        /// 设备能力集
        /// </summary>
        CONFIG_CAMERA_EXTEND_CFG = 17,

        /// <summary>
        /// 摄像机抓图
        /// </summary>
        CONFIG_CAMERA_SNAPSHOT_CFG = 18,

        /// <summary>
        /// 摄像机录像码流
        /// </summary>
        CONFIG_CAMERA_RECORD_STREAM_CFG = 19,

        /// <summary>
        /// 摄像机FEC配置
        /// </summary>
        CONFIG_CAMERA_FEC_CFG = 20,

        /// <summary>
        /// 摄像机区域OSD配置
        /// </summary>
        CONFIG_CAMERA_MULTY_OSD_CFG = 21,

        /// <summary>
        /// 摄像机音频检测配置
        /// </summary>
        CONFIG_CAMERA_AUDIO_DETECTION_CFG = 22,

        /// <summary>
        /// 统一接入码
        /// </summary>
        CONFIG_DEVICE_UNIFIEDACCESSCODE_CFG = 23,

        /// <summary>
        /// 视频遮挡配置
        /// </summary>
        CONFIG_CAMERA_VIDEO_MASK_CFG_HWSDK = 24,

        /// <summary>
        /// 设备能力集
        /// </summary>
        CONFIG_DEVICE_CFG_V2 = 25,

        /// <summary>
        /// 摄像机属性
        /// </summary>
        CONFIG_CAMERA_CFG_V2 = 26
    }
}
