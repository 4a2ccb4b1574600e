/*
 * Message kinds used as the MessageType of ICuMessage, next to an untyped MessageContent object,
 * so the receiver must know which content type goes with each kind. Values are implicit and
 * consecutive from zero, so inserting, removing or reordering members renumbers every later one.
 * Any code that stores these numbers or exchanges them with another process then reads them as
 * different kinds.
 */
namespace JALLATIX.CU.Entity.Message
{
    public enum CuMessageType
    {
        /// <summary>
        /// None is 0, which is also the value of a MessageType that was never set.
        /// </summary>
        None,

        WinAlarmManagementContent,

        CameraManagementViewContent,

        CaptureManagementViewContent,

        LiveVideoViewContent,

        ReplayVideoViewContent,

        IntelligentAnalysis,

        GuideViewContent,

        DeviceManagementViewContent,

        LocalparameterManagementContent,

        TvWallViewContent,

        SystemUserManagementViewContent,

        VideoRecordViewContent,

        RecordManagementContent,

        SystemLogViewContent,

        MapContent,

        TimingPollSetViewContent,

        BackupManagementViewContent,

        PlanManagementViewContent,

        QuickConfigurationGuideViewContent,

        NetWorkManagementViewContent,


        /// <summary>
        /// Blank lines do not affect numbering: LoginViewContent directly follows
        /// NetWorkManagementViewContent (20), so it is 21.
        /// </summary>
        LoginViewContent,

        ModifyPassword,

        ModifyUserinfo,

        Logout,

        StartLocalRecordReq,

        StopLocalRecordReq,

        StartLocalRecordRsp,

        StopLocalRecordRsp,


        RestartLiveVideoSubprocess,

        TvWallSubprocessExit,


        StartLinkageLiveVideo,

        StopLinkageLiveVideo,

        StartLinkageLiveVideoManual,

        OpenSequenceManage,


        SequenceUpdate,

        GetRunningSequence,

        SetRunningSequence,

        StartRunSequence,

        LocationChanged,

        MainWindowStateChanged,


        SubScreenWindowLocationChanged,

        WindowSelectItemChanged,


        DeviceOnlineAndOffline,


        RecordManagementPlay,

        AlarmRecordPlay,

        AlarmIPCSchedule,

        RecordPlayNotifyWaterAlarm,

        ShortCutAlt1,

        ShortCutAlt2,

        ShortCutAlt3,

        MapToLiveVideo,


        StopSequence,

        ChangeLanguage,

        AlarmDetail,

        AlarmConfirmOrCancle,

        AlarmClear,

        SetReplayLayout,

        OpenDeviceConfigDialog,

        ChangeSkin,

        EnableAllOcxBars,

        ActiveRecordDownloadTab,

        AddCameraToSequence,

        BroadcastStatusChanged,

        OpenOneKeyOnWallDialog,
        StartRecordSearchInReplay,

        StartRecordSearchInDownload,

        /// <summary>
        /// ShortCutAlt4 is 67, far from ShortCutAlt3 (50), so shortcut values are not a contiguous
        /// range.
        /// </summary>
        ShortCutAlt4,


        RecordOnWall,

        RecordDownWall,

        RealPlayDownWall,

        ChangePlayerLogo,

        MsgHadSwitchToMap,

        MsgMaximizeToNormal,

        MsgVeryBeginning,

        ReplayCenterMinimized,

        ReplayCenterClosed,

        /// <summary>
        /// Last member, at 77; a member added after it gets 78 without shifting any other value.
        /// </summary>
        ReplayCenterRestore
    }
}
