namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Result codes of the client. Success is the platform's "0"; the others are the client's own
    /// failure codes, numeric text because callers parse them with int.Parse / uint.Parse.
    /// </summary>
    public static class CuResultCode
    {
        public const string Success = "0";

        public const string OcxException = "90000";

        public const string AddRecordBookmarkFaild = "90001";
        public const string DeleteRecordBookmarkFaild = "90002";
        public const string EnterFullDisplayFaild = "90003";
        public const string EnterNormalDisplayFaild = "90004";
        public const string GetMagnifyStateFaild = "90005";
        public const string GetRecordDownloadInfoFaild = "90006";
        public const string GetRecordThumbnailFaild = "90007";
        public const string GetReplayTimeFaild = "90008";
        public const string LockRecordFaild = "90009";
        public const string ModifyRecordBookmarkFaild = "90010";
        public const string ModifyRecordLockDescFaild = "90011";
        public const string PauseReplayFaild = "90012";
        public const string QueryAlarmInfoFaild = "90013";
        public const string QueryAlarmTypeFaild = "90014";
        public const string QueryLockRecordInfoFaild = "90015";
        public const string QueryMotionDataFaild = "90016";
        public const string ResumeRecordDownloadFaild = "90017";
        public const string ResumeReplayFaild = "90018";
        public const string SearchLocalRecordFaild = "90019";
        public const string SearchRecordBookmarkFaild = "90020";
        public const string SearchServerRecordFaild = "90021";
        public const string SetReplaySpeedFaild = "90022";
        public const string SetReplayTimeFaild = "90023";
        public const string SingleFrameReplayFaild = "90024";
        public const string StartBackupRecordDownloadFaild = "90025";
        public const string StartBackupReplayFaild = "90026";
        public const string StartLocalReplayFaild = "90027";
        public const string StartPlatReplayFaild = "90028";
        public const string StartPlatformRecordDownloadFaild = "90029";
        public const string StartPuRecordDownloadFaild = "90030";
        public const string StartPuReplayFaild = "90031";
        public const string StartRestoreRecordDownloadFaild = "90032";
        public const string StartRestoreReplayFaild = "90033";
        public const string StartSyncReplayFaild = "90034";
        public const string StopBackupRecordDownloadFaild = "90035";
        public const string StopBackupReplayFaild = "90036";
        public const string StopLocalReplayFaild = "90037";
        public const string StopPlatReplayFaild = "90038";
        public const string StopPlatformRecordDownloadFaild = "90039";
        public const string StopPuReplayFaild = "90040";
        public const string StopRestoreRecordDownloadFaild = "90041";
        public const string StopRestoreReplayFaild = "90042";
        public const string StopSyncReplayFaild = "90043";
        public const string SwitchWatermarkFaild = "90044";
        public const string UnlockRecordFaild = "90045";
    }
}
