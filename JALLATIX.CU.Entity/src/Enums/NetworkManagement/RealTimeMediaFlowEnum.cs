namespace JALLATIX.CU.Entity.Enums.NetworkManagement
{
    /// <summary>
    /// Values start at 1, so a zero value names no flow kind.
    /// </summary>
    public enum RealTimeMediaFlowEnum
    {
        /// <summary>
        /// 条实时录像媒体客户端数
        /// </summary>
        LiveRecordRoads = 1,

        /// <summary>
        /// 条实时视频媒体客户端数
        /// </summary>
        LiveVideoRoads = 2,

        /// <summary>
        /// 条实时录像回放媒体客户端数
        /// </summary>
        RecordReplayRoads = 3,

        /// <summary>
        /// 条录像下载媒体客户端数
        /// </summary>
        RecordDownloadRoads = 4
    }
}
