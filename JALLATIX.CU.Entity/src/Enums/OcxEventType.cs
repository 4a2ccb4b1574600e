namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 控件事件类型（IVS_OCX_Event 的 lEventType）；事件按成员名分发给 XmlMsgHandler
    /// </summary>
    public enum OcxEventType
    {
        ReportAlarm = 1,
        OnLearnProgressReport,
        FacesRegistProgressReport,
        IVS_OCX_MSG_START_SOUND,
        IVS_OCX_MSG_STOP_SOUND
    }
}
