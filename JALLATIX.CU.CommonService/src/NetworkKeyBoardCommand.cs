namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// 网络键盘指令（IVS_OCX_MSG_NETKEYBOARD 的 Key）。云台转动、变倍、聚焦各段连续排列，
    /// MonitorKeyBoard 按此顺序判断是否限频。
    /// </summary>
    public enum NetworkKeyBoardCommand
    {
        KeyBoardMin = 0,
        PanTitleStartU,
        PanTitleStartD,
        PanTitleStartL,
        PanTitleStartR,
        IrisOpen,
        IrisClose,
        PatrolStart,
        PatrolRepeat,
        PatrolSure,
        PatrolEnd,
        ZoomIn,
        ZoomOut,
        FocusNear,
        FocusFar,
        PanTitleStop,
        PresetRead,
        PresetDelete,
        PtzSwitch,
        PtzCameraChange,
        PtzSwitchtoCamera,
        KeyBoardSend,
        KeyBoardCancel,
        KeyBoardCamera,
        KeyBoardPtzCamera,
        KeyBoardKeyReset,
        KeyBoardLocateTvchannel,
        KeyBoardLocateXJ,
        KeyBoardLocateToLoc,
        KeyBoardLocateToXJ,
        KeyBoardLocateToList
    }
}
