/*
 * Error codes kept as constants. All but DevGroupChanged are strings and are matched as text with
 * string equality; DevGroupChanged is an int.
 */
namespace JALLATIX.CU.Entity.Constants
{
    /// <summary>
    /// 错误码常量
    /// </summary>
    public static class ErrorCodeConstant
    {
        public const string TIMEOUT = "109100023";
        public const string TIMEOUT_OR_DATA_TOO_LARGE = "109109999";
        /// <summary>
        /// 查询车辆列表出错
        /// </summary>
        public const string QUERY_VEHICLE_LIST_ERROR = "999119250";
        /// <summary>
        /// IVS_IMGU离线
        /// </summary>
        public const string IVS_IMGU_OFFLINE = "109100068";
        public const string HaveNoPCGConnetion = "119139000";

        /// <summary>
        /// PCG设备树发生了变化
        /// </summary>
        public const int DevGroupChanged = 119108107;
    }
}
