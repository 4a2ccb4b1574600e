namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// ISCS外部接口帧类型
    /// </summary>
    public enum ISCSRspMsgType
    {
        /// <summary>
        /// 获取设备分组列表请求
        /// </summary>
        GETDEVICEGROUPLIST_REQ = 0,

        /// <summary>
        /// 获取设备分组列表响应
        /// </summary>
        GETDEVICEGROUPLIST_RSP = 1,

        /// <summary>
        /// 获取设备列表请求
        /// </summary>
        GETDEVICELIST_REQ = 2,

        /// <summary>
        /// 获取设备列表响应
        /// </summary>
        GETDEVICELIST_RSP = 3,

        /// <summary>
        /// 获取设备状态请求
        /// </summary>
        GETDEVICESTATUS_REQ = 4,

        /// <summary>
        /// 获取设备状态响应
        /// </summary>
        GETDEVICESTATUS_RSP = 5,

        /// <summary>
       /// 获取电视墙状态请求
       /// </summary>
        GETTVWALLSTATUS_REQ = 6,

        /// <summary>
        /// 获取电视墙状态响应
        /// </summary>
        GETTVWALLSTATUS_RSP = 7,

        /// <summary>
        /// 获取实况窗口输出帧率率请求
        /// </summary>
        GETREALPLAYWINDOWSTATUS_REQ = 8,

        /// <summary>
        /// 获取实况窗口输出帧率率响应
        /// </summary>
        GETREALPLAYWINDOWSTATUS_RSP = 9,

        /// <summary>
        /// 获取影子窗口输出帧率请求
        /// </summary>
        GETPLAYBACKWINDOWSTATUS_REQ = 10,

        /// <summary>
        /// 获取影子窗口输出帧率响应
        /// </summary>
        GETPLAYBACKWINDOWSTATUS_RSP = 11,

        /// <summary>
        /// 获取预置点列表请求
        /// </summary>
        GETPRESETS_REQ = 12,

        /// <summary>
        /// 获取预置点列表响应
        /// </summary>
        GETPRESETS_RSP = 13
    }
}
