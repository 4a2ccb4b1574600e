namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 录像下载状态
    /// </summary>
    public enum RecordDownloadStatusType
    {
        InQueue,
        Pause,
        Exception,
        Success
    }
}
