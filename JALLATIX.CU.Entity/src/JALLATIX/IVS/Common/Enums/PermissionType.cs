namespace JALLATIX.IVS.Common.Enums
{
    /// <summary>
    /// 平台客户端权限类别。
    /// </summary>
    public enum PermissionType
    {
        /// <summary>
        /// 域管理。
        /// </summary>
        PERMISSION_DOMAIN_MANAGER = 10000,

        /// <summary>
        ///设备管理。
        /// </summary>
        PERMISSION_DEVICE_MANAGER = 20000,

        /// <summary>
        /// 组织管理。
        /// </summary>
        PERMISSION_ORGANIZATION_MANAGER = 30000,

        /// <summary>
        /// 视频管理
        /// </summary>
        PERMISSION_VIDEO_MANAGER = 40000,


        /// <summary>
        /// Sub-permissions use the group base plus a small offset. For example, the 40000 video
        /// group has 40001 and 40002, and the 60000 alarm group runs through 60003.
        /// </summary>
        PERMISSION_VIDEO_COPY_MANAGER = 40001,

        PERMISSION_MAMUAL_VIDEO_COPY = 40002,
        /// <summary>
        /// 日志管理。
        /// </summary>
        PERMISSION_LOG_MANAGER = 50000,

        /// <summary>
        /// 告警管理。
        /// </summary>
        PERMISSION_ALARM_MANAGER = 60000,

        /// <summary>
        /// 布撤防配置
        /// </summary>
        PERMISSION_ALARM_CONFIGRATION = 60001,

        /// <summary>
        /// 设置/撤销消警
        /// </summary>
        PERMISSION_SET_WITHDRAW_GARRISON = 60002,

        /// <summary>
        /// 告警处理。
        /// </summary>
        PERMISSION_ALARM_PROCCESS = 60003,

        /// <summary>
        /// 平台视频回放
        /// </summary>
        PERMISSION_PLATFORM_VIDEO_REPLY = 70000,

        /// <summary>
        /// 手动视频回放
        /// </summary>
        PERMISSION_MANUAL_VIDEO_REPLY = 70001,

        /// <summary>
        /// 平台视频下载
        /// </summary>
        PERMISSION_PLATFORM_VIDEO_DOWNLOAD = 80000,

        /// <summary>
        /// 截屏
        /// </summary>
        PERMISSION_CAPTURE = 80001,

        /// <summary> 
        /// 音频管理
        /// </summary>
        PERMISSION_AUDIO = 90000,

        /// <summary>
        /// 实时浏览
        /// </summary>
        PERMISSION_REALTIME_BROWSER = 100000,

        /// <summary>
        /// 云台控制
        /// </summary>
        PERMISSION_NEPHOGRAPH_CONTROL = 110000,

        /// <summary>
        /// 系统维护
        /// </summary>
        PERMISSION_SYSTEM_VINDICATE = 120000,

        /// <summary>
        /// GIS地图
        /// </summary>
        PERMISSION_GISMAP = 130000,

        /// <summary>
        /// 水印验证
        /// </summary>
        PERMISSION_WATERMARK_TAMPER_CHECK = 140000,

        /// <summary>
        /// 电视墙
        /// </summary>
        PERMISSION_TVWALL = 150000,

        /// <summary>
        /// 智能分析
        /// </summary>
        PERMISSION_INTELLIGENCE_ANALYSIS = 160000,

        /// <summary>
        /// Codes are not contiguous: there is nothing at 180000, and the next code is 190000. Keep
        /// the existing numbers when adding permissions, since they are fixed codes.
        /// </summary>
        PERMISSION_PLUG_AND_PLAY = 170000,

        /// <summary>
        /// 外域95 管理
        /// </summary>
        PERMISSION_OUTSIDE_SYSTEM_MANAGE = 190000
    }
}
