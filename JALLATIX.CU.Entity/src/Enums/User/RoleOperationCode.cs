using System;

namespace JALLATIX.CU.Entity.Enums.User
{
    /// <summary>
    /// 角色功能权限
    /// </summary>
    [Flags]
    public enum RoleOperationCode : long
    {
        //////管理端能力

        /// <summary>
        /// 设备管理
        /// </summary>
        OR_MANAGER_DEVICE = 0x01,

        /// <summary>
        /// 用户配置
        /// </summary>
        OR_MANAGER_USER = 0x02,

        /// <summary>
        /// 录像策略配置
        /// </summary>
        OR_MANAGER_RECORD = 0x03,

        /// <summary>
        /// 录像备份
        /// </summary>
        OR_MANAGER_RECORD_BACKUP = 0x04,

        /// <summary>
        /// 智能分析
        /// </summary>
        OR_MANAGER_IA = 0x05,

        /// <summary>
        /// 强制修改报警
        /// </summary>
        OR_MANAGER_ALARM = 0x07,

        /// <summary>
        /// 网络管理
        /// </summary>
        OR_MANAGER_NET = 0x08,
        /// <summary>
        /// 录像锁定
        /// </summary>
        OR_RECORD_LOCK = 0x34,
        /// <summary>
        /// 录像书签
        /// </summary>
        OR_RECORD_BOOKMARK = 0x0A,

        /// <summary>
        /// 外域管理
        /// </summary>
        OR_MANAGER_OUT_DOMAIN = 0x0C,

        /// <summary>
        /// 电子地图
        /// </summary>
        OR_MANAGER_MAP = 0x0D,

        /// <summary>
        /// 巡检轨迹
        /// </summary>
        OR_MANAGER_QD = 0x0E,

        //////客户端能力

        /// <summary>
        /// 电视墙处理
        /// </summary>
        OR_TV_WALL_HANDLE = 0x14,

        /// <summary>
        /// 报警处理
        /// </summary>
        OR_ALARM_HANDLE = 0x15,

        /// <summary>
        /// 智能分析处理
        /// </summary>
        OR_IA_HANDLE = 0x16,

        /// <summary>
        /// 布防撤防
        /// </summary>
        OR_DEFENCE_HANDLE = 0x17,
        /// <summary>
        /// 水印验证
        /// </summary>
        OR_WATERMARK_HANDLE = 0x18,

        /// <summary>
        /// 智能手机
        /// </summary>
        OR_MOBILE_CAMERA = 0x19,

        /// <summary>
        /// 快照管理
        /// </summary>
        OR_SNAPSHOT_MANAGER = 0x28,

        /// <summary>
        /// 日志查询
        /// </summary>
        OR_LOG_QUERY = 0x29,

        /// <summary>
        /// 电子地图
        /// </summary>
        OR_MAP = 0x2A,

        /// <summary>
        /// 实况浏览
        /// </summary>
        OR_REALPLAY = 0x2B,


        /// <summary>
        /// 录像回放
        /// </summary>
        OR_RECORD_PLAY = 0x2C,

        /// <summary>
        /// 录像下载
        /// </summary>
        OR_RECORD_DOWNLOAD = 0x2D,

        /// <summary>
        /// 语音对讲
        /// </summary>
        OR_VOICE = 0x2E,

        /// <summary>
        /// PTZ
        /// </summary>
        OR_PTZ = 0x2F,

        /// <summary>
        /// 手动录像
        /// </summary>
        OR_RECORD_MANUAL = 0x30,

        /// <summary>
        /// 本地快照
        /// </summary>
        OR_SNAPSHOT_LOCAL = 0x31,

        /// <summary>
        /// 图像告警
        /// </summary>
        OR_IMGU = 0x32,
        OperationCode_16 = 0x10
    }
}
