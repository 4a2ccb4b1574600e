// Stand-in for the interop assembly of the IVS_OCXPlayer ActiveX control (its type library's
// _DIVS_OCXPlayerEvents source interface): the events AxIVS_OCXPlayerEventMulticaster receives. The control
// itself (a video renderer and the platform's client) is not rebuilt.
namespace IVS_OCXPlayer
{
    public interface _DIVS_OCXPlayerEvents
    {
        void IVS_OCX_Event(int lEventType, string pEventContent);
        void OnOCXInfoButtonClick(uint ulWndID, string strDeviceName, uint ulVideoState, uint ulAudioState, uint ulFPS, uint ulCodeRate, uint ulVideoFomate);
        void OnAlarmLinkage(string pAlarmLinkage);
        void OnAlarmReporter(string pAarmReporter);
        void OnKeepAlive(uint ulResult);
        void IVS_OCX_OnTVWall(string pTVWallMsg);
        void IVS_OCX_Windows_Event(int lEventType, string pEventContent);
        void OnNetKeyBoard(string pNetKeyBoardMsg);
    }
}
