namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 工具条类型枚举
    /// </summary>
    public enum IVSToolbarButtonType
    {
        /// <summary>
        /// 截图
        /// </summary>
        IVS_TOOLBAR_SNAPSHOT = 1,

        /// <summary>
        /// 本地录像
        /// </summary>
        IVS_TOOLBAR_LOCAL_RECORD = 1 << 1,

        /// <summary>
        /// 书签
        /// </summary>
        IVS_TOOLBAR_BOOKMARK = 1 << 2,

        /// <summary>
        /// 电子放大
        /// </summary>
        IVS_TOOLBAR_ZOOM = 1 << 3,

        /// <summary>
        /// 录像回放
        /// </summary>
        IVS_TOOLBAR_PLAY_RECORD = 1 << 4,

        /// <summary>
        /// 视频输出
        /// </summary>
        IVS_TOOLBAR_PLAY_SOUND = 1 << 5,

        /// <summary>
        /// 对讲
        /// </summary>
        IVS_TOOLBAR_TALKBACK = 1 << 6,

        /// <summary>
        /// 电视墙
        /// </summary>
        IVS_TOOLBAR_VIDEO_TVW = 1 << 7,

        /// <summary>
        /// 告警
        /// </summary>
        IVS_TOOLBAR_ALARM_WIN = 1 << 8,

        /// <summary>
        /// 云台
        /// </summary>
        IVS_TOOLBAR_PTZ = 1 << 9,

        /// <summary>
        /// 缓冲
        /// </summary>
        IVS_TOOLBAR_IA = 1 << 10,

        /// <summary>
        /// Global Map
        /// </summary>
        IVS_TOOLBAR_OPEN_MAP = 1 << 11,

        /// <summary>
        /// 窗口切换
        /// </summary>
        IVS_TOOLBAR_WINDOW_MAIN = 1 << 12,

        /// <summary>
        /// 视频质量
        /// </summary>
        IVS_TOOLBAR_PLAY_QUALITY = 1 << 13,

        /// <summary>
        /// 3D快速定位
        /// </summary>
        IVS_TOOLBAR_PTZ3D = 1<<14,

        /// <summary>
        /// Each button is one bit, from 1 up to 1 &lt;&lt; 15 (32768), so a set of buttons fits in
        /// one int mask; SNAPSHOT | PTZ is 1 + 512 = 513. The type has no Flags attribute, so
        /// ToString of a combination prints the number.
        /// </summary>
        IVS_TOOLBAR_EXIT_PLAY_RECORD = 1 << 15,
    }
}
