namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// 网络键盘扩展指令（IVS_OCX_MSG_NETKEYBOARD_EX 的 Key）
    /// </summary>
    public enum NetWorkKeyBoardEnum
    {
        KeyBoardMin = 0,
        PanTitleStartU,
        PanTitleStartD,
        PanTitleStartL,
        PanTitleStartR,
        ZoomIn,
        ZoomOut,
        FocusNear,
        FocusFar,
        IrisOpen,
        IrisClose,
        PatrolSure,
        PatrolEnd,
        PresetSave,
        PresetRead,
        Ok,
        KeyBoardCamera,
        KeyBoardMapMove,
        KeyBoardMapZoom,
        KeyBoardMapRotation,
        KeyBoardMapReset,
        KeyBoardHome,
        KeyBoardToSettingPage,
        KeyBoardToMain,
        KeyBoardToReplay,
        KeyBoardRecordKey
    }
}
