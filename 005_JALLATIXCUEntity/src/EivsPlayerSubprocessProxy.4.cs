using JALLATIX.EIVS.Contract;
using System.ServiceModel;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// Forwards every player-window command to a separate player process over WCF and returns that
    /// process's result unchanged. No member checks or converts its arguments, so null strings and
    /// out-of-range ids reach the remote player exactly as given. Each call blocks until the reply
    /// arrives or the binding's timeout elapses. Transport failures surface as
    /// CommunicationException or TimeoutException to the caller. Once the channel is faulted,
    /// ClientBase cannot reuse it, so the proxy must be aborted and a new one created.
    /// </summary>
    public class EivsPlayerSubprocessProxy : ClientBase<IOcxPlayerWindow>, IOcxPlayerWindow, IOcx
    {
        /// <summary>
        /// ulWinID is an int despite its prefix, and it is forwarded unchanged.
        /// </summary>
        public int IVS_OCX_LocalSnapshot(int ulWinID)
        {
            return Channel.IVS_OCX_LocalSnapshot(ulWinID);
        }

        public int IVS_OCX_StartLocalPlayBack(int lWndID, string pFileName, string pPlaybackParam)
        {
            return Channel.IVS_OCX_StartLocalPlayBack(lWndID, pFileName, pPlaybackParam);
        }

        public int IVS_OCX_StopLocalPlayBack(int lWndID)
        {
            return Channel.IVS_OCX_StopLocalPlayBack(lWndID);
        }

        /// <summary>
        /// The window id comes back as a string from the remote player, not as an int. Callers must
        /// parse it before passing it to members that take int or uint window ids.
        /// </summary>
        public string IVS_OCX_GetPanelWndID(int tvwallId, int panelId)
        {
            return Channel.IVS_OCX_GetPanelWndID(tvwallId, panelId);
        }

        public int IVS_OCX_StartBackupPlayBack(string pDomainCode, string pNVRCode, string pCameraCode, string pPlaybackParam, int lWndID)
        {
            return Channel.IVS_OCX_StartBackupPlayBack(pDomainCode, pNVRCode, pCameraCode, pPlaybackParam, lWndID);
        }

        public int IVS_OCX_StopBackupPlayBack(int lWndID)
        {
            return Channel.IVS_OCX_StopBackupPlayBack(lWndID);
        }

        public int IVS_OCX_VerifyWatermark(int lWndID, uint ulVerifyWatermark)
        {
            return Channel.IVS_OCX_VerifyWatermark(lWndID, ulVerifyWatermark);
        }

        public int IVS_OCX_SetLocalPTZConfig(string ptzparam)
        {
            return Channel.IVS_OCX_SetLocalPTZConfig(ptzparam);
        }

        /// <summary>
        /// The result is a string and is passed back unparsed. Any error or status inside it has to
        /// be read by the caller.
        /// </summary>
        public string IVS_OCX_PtzControl(string pCameraCode, string nvrCode, int lOperateCode, string pControlPara1, string pControlPara2)
        {
            return Channel.IVS_OCX_PtzControl(pCameraCode, nvrCode, lOperateCode, pControlPara1, pControlPara2);
        }

        public int IVS_OCX_ShowPaneBar(int wndID, int isVisible)
        {
            return Channel.IVS_OCX_ShowPaneBar(wndID, isVisible);
        }

        /// <summary>
        /// Window ids are uint here but int in the playback and record members. The same window
        /// must be converted between the two types by the caller, since no conversion happens in
        /// this class.
        /// </summary>
        public int IVS_OCX_SetWarnState(uint ulWndID, uint ulWarnState, uint ulWarnSeconds)
        {
            return Channel.IVS_OCX_SetWarnState(ulWndID, ulWarnState, ulWarnSeconds);
        }

        public string IVS_OCX_SetPaneEMap(int wndID)
        {
            return Channel.IVS_OCX_SetPaneEMap(wndID);
        }

        public int IVS_OCX_StartDisasterRecoveryPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            return Channel.IVS_OCX_StartDisasterRecoveryPlayBack(pCameraCode, pPlaybackParam, lWndID);
        }

        public int IVS_OCX_StopDisasterRecoveryPlayBack(int lWndID)
        {
            return Channel.IVS_OCX_StopDisasterRecoveryPlayBack(lWndID);
        }

        public int IVS_OCX_SetVolume(int lWndID, uint ulVolumeValue)
        {
            return Channel.IVS_OCX_SetVolume(lWndID, ulVolumeValue);
        }

        public uint IVS_OCX_GetVolume(int lWndID)
        {
            return Channel.IVS_OCX_GetVolume(lWndID);
        }

        public uint IVS_OCX_PlaySound(int lWndID)
        {
            return Channel.IVS_OCX_PlaySound(lWndID);
        }

        /// <summary>
        /// The remote status comes back as uint rather than the int used by most members. Callers
        /// comparing it against int result codes must allow for that.
        /// </summary>
        public uint IVS_OCX_SetTitleBarStatus(uint ulWndID, uint ulStatusType, uint ulShow)
        {
            return Channel.IVS_OCX_SetTitleBarStatus(ulWndID, ulStatusType, ulShow);
        }

        /// <summary>
        /// Returns nothing, so the caller receives no remote result code. A transport failure still
        /// throws.
        /// </summary>
        public void IVS_OCX_KeyEventNotice(uint keyctrl, uint key)
        {
            Channel.IVS_OCX_KeyEventNotice(keyctrl, key);
        }

        /// <summary>
        /// The returned string is passed back unparsed. Whatever handle IVS_OCX_StopVoiceTalkback
        /// needs as a uint has to be taken from it by the caller.
        /// </summary>
        public string IVS_OCX_StartVoiceTalkback(string pStartTalkPara, string strCameracode)
        {
            return Channel.IVS_OCX_StartVoiceTalkback(pStartTalkPara, strCameracode);
        }

        /// <summary>
        /// ulTalkBackhandle is forwarded unchanged to the remote player.
        /// </summary>
        public int IVS_OCX_StopVoiceTalkback(uint ulTalkBackhandle)
        {
            return Channel.IVS_OCX_StopVoiceTalkback(ulTalkBackhandle);
        }

        /// <summary>
        /// Returns nothing, so the caller cannot tell whether the remote player accepted the
        /// language. Only transport errors are reported.
        /// </summary>
        public void IVS_OCX_SetLanguage(string language)
        {
            Channel.IVS_OCX_SetLanguage(language);
        }

        public int IVS_OCX_SetToolbarButtonStatus(int lWndID, uint ulToolbarBtn, uint ulButtonStatus)
        {
            return Channel.IVS_OCX_SetToolbarButtonStatus(lWndID, ulToolbarBtn, ulButtonStatus);
        }

        public int IVS_OCX_SetSkin(uint skintype)
        {
            return Channel.IVS_OCX_SetSkin(skintype);
        }

        public int IVS_OCX_EnableExchangePane(uint uStatus)
        {
            return Channel.IVS_OCX_EnableExchangePane(uStatus);
        }

        /// <summary>
        /// The _Async suffix belongs to the contract name only. This wrapper still waits for the
        /// remote return value like every other member here. lTransID is passed through untouched,
        /// so the caller must keep it to match any later result with this request.
        /// </summary>
        public int IVS_OCX_StartRealPlay_Async(string pMediaPara, string pCameraCode, int lWndID, uint lTransID)
        {
            return Channel.IVS_OCX_StartRealPlay_Async(pMediaPara, pCameraCode, lWndID, lTransID);
        }

        /// <summary>
        /// This stops a view on the same window id that was given to IVS_OCX_StartRealPlay_Async.
        /// </summary>
        public int IVS_OCX_StopRealPlay_Async(int wndId)
        {
            return Channel.IVS_OCX_StopRealPlay_Async(wndId);
        }

        public int IVS_OCX_SetDisplayScale(int ulDisplayScale)
        {
            return Channel.IVS_OCX_SetDisplayScale(ulDisplayScale);
        }

        public int IVS_OCX_SetTitlebar(int show)
        {
            return Channel.IVS_OCX_SetTitlebar(show);
        }

        public int IVS_OCX_ShowTitlebar(bool show)
        {
            return Channel.IVS_OCX_ShowTitlebar(show);
        }

        public int IVS_OCX_ShowToolbar(bool show)
        {
            return Channel.IVS_OCX_ShowToolbar(show);
        }

        public int IVS_OCX_SetWndLayout(uint lWindowsNum)
        {
            return Channel.IVS_OCX_SetWndLayout(lWindowsNum);
        }

        public uint IVS_OCX_SetActiveWnd(uint wndId)
        {
            return Channel.IVS_OCX_SetActiveWnd(wndId);
        }

        public int IVS_OCX_EnableGPU(int bEnable)
        {
            return Channel.IVS_OCX_EnableGPU(bEnable);
        }

        public int IVS_OCX_SetToolbar(uint pToolbar)
        {
            return Channel.IVS_OCX_SetToolbar(pToolbar);
        }

        /// <summary>
        /// This is the blocking counterpart of IVS_OCX_StartRealPlay_Async, and it takes transId as
        /// int rather than uint. Callers switching between the two must convert the id themselves.
        /// </summary>
        public int IVS_OCX_StartRealPlay(string pMediaPara, string pCameraCode, int lWndID, int transId)
        {
            return Channel.IVS_OCX_StartRealPlay(pMediaPara, pCameraCode, lWndID, transId);
        }

        public string IVS_OCX_GetMediaInfo(uint ulWndID)
        {
            return Channel.IVS_OCX_GetMediaInfo(ulWndID);
        }

        public int IVS_OCX_StartPlatformPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            return Channel.IVS_OCX_StartPlatformPlayBack(pCameraCode, pPlaybackParam, lWndID);
        }

        public int IVS_OCX_StopPlatformPlayBack(int lWndID)
        {
            return Channel.IVS_OCX_StopPlatformPlayBack(lWndID);
        }

        /// <summary>
        /// Returns uint, while the matching IVS_OCX_StopLocalRecord returns int. Result checks for
        /// the two calls cannot share one comparison without a cast.
        /// </summary>
        public uint IVS_OCX_StartLocalRecord(string pRecordPara, int lWndID)
        {
            return Channel.IVS_OCX_StartLocalRecord(pRecordPara, lWndID);
        }

        public int IVS_OCX_StopLocalRecord(int lWndID)
        {
            return Channel.IVS_OCX_StopLocalRecord(lWndID);
        }

        public string IVS_OCX_GetMagnifyState(int lWndID)
        {
            return Channel.IVS_OCX_GetMagnifyState(lWndID);
        }

        public string IVS_OCX_GetPlayBackTime(int lWndID)
        {
            return Channel.IVS_OCX_GetPlayBackTime(lWndID);
        }

        /// <summary>
        /// ulTime is forwarded as a raw uint. Its unit and base are whatever the remote player
        /// expects.
        /// </summary>
        public int IVS_OCX_SetPlayBackTime(int lWndID, uint ulTime)
        {
            return Channel.IVS_OCX_SetPlayBackTime(lWndID, ulTime);
        }

        public int IVS_OCX_StopRealPlay(int lWndID)
        {
            return Channel.IVS_OCX_StopRealPlay(lWndID);
        }

        public int IVS_OCX_SetWndDrag(uint ulWndID, uint ulEnable)
        {
            return Channel.IVS_OCX_SetWndDrag(ulWndID, ulEnable);
        }

        public int IVS_OCX_EnableDraw(uint ulWindowID)
        {
            return Channel.IVS_OCX_EnableDraw(ulWindowID);
        }

        public int IVS_OCX_DisableDraw(uint ulWindowID)
        {
            return Channel.IVS_OCX_DisableDraw(ulWindowID);
        }

        public string IVS_OCX_GetGraphics(uint ulWindowID)
        {
            return Channel.IVS_OCX_GetGraphics(ulWindowID);
        }

        public string IVS_OCX_GetGraphicsByPercent(uint ulWindowID)
        {
            return Channel.IVS_OCX_GetGraphicsByPercent(ulWindowID);
        }

        /// <summary>
        /// pGraphicsXml is sent as an opaque string. Its format is checked only by the remote
        /// player.
        /// </summary>
        public int IVS_OCX_SetGraphicsByPercent(uint ulWindowID, string pGraphicsXml)
        {
            return Channel.IVS_OCX_SetGraphicsByPercent(ulWindowID, pGraphicsXml);
        }

        public string IVS_OCX_GetGraphicSelected(uint ulWindowID)
        {
            return Channel.IVS_OCX_GetGraphicSelected(ulWindowID);
        }

        public string IVS_OCX_GetGraphicsByGroup(uint ulWindowID, uint ulGroupId)
        {
            return Channel.IVS_OCX_GetGraphicsByGroup(ulWindowID, ulGroupId);
        }

        public int IVS_OCX_SetGraphics(uint ulWindowID, string pGraphicsXml)
        {
            return Channel.IVS_OCX_SetGraphics(ulWindowID, pGraphicsXml);
        }

        public int IVS_OCX_SetRelationShip(uint ulWindowID, uint ulGraphicA, uint ulGraphicB, uint ulRelationShipType)
        {
            return Channel.IVS_OCX_SetRelationShip(ulWindowID, ulGraphicA, ulGraphicB, ulRelationShipType);
        }

        public int IVS_OCX_DeleteGraphics(uint ulWindowID)
        {
            return Channel.IVS_OCX_DeleteGraphics(ulWindowID);
        }

        public int IVS_OCX_DeleteGraphicsByGroup(uint ulWindowID, uint ulGroupId)
        {
            return Channel.IVS_OCX_DeleteGraphicsByGroup(ulWindowID, ulGroupId);
        }

        public int IVS_OCX_DeleteGraphicsSelected(uint ulWindowID)
        {
            return Channel.IVS_OCX_DeleteGraphicsSelected(ulWindowID);
        }

        public int IVS_OCX_SelectCancel(uint ulWindowID)
        {
            return Channel.IVS_OCX_SelectCancel(ulWindowID);
        }

        public int IVS_OCX_SelectGraphicByGroup(uint ulWindowID, uint ulGroupId)
        {
            return Channel.IVS_OCX_SelectGraphicByGroup(ulWindowID, ulGroupId);
        }

        public int IVS_OCX_SetIAToolbar(uint dwToolbarBtn)
        {
            return Channel.IVS_OCX_SetIAToolbar(dwToolbarBtn);
        }

        public int IVS_OCX_DrawGraphics(uint ulWindowID, string pGraphicsXml)
        {
            return Channel.IVS_OCX_DrawGraphics(ulWindowID, pGraphicsXml);
        }

        public int IVS_OCX_StopDrawGraphics(uint ulWindowID, uint ulGraphicGroup)
        {
            return Channel.IVS_OCX_StopDrawGraphics(ulWindowID, ulGraphicGroup);
        }

        public string IVS_OCX_QueryDeviceList(uint ulDeviceType, string pReqGetList)
        {
            return Channel.IVS_OCX_QueryDeviceList(ulDeviceType, pReqGetList);
        }

        /// <summary>
        /// Returns uint, unlike the int results of the other drawing and window members.
        /// </summary>
        public uint IVS_OCX_Set3DPTZ(uint ulWindowID, uint ulStart3D)
        {
            return Channel.IVS_OCX_Set3DPTZ(ulWindowID, ulStart3D);
        }

        public string IVS_OCX_AddCruiseTrack(string newCruiseTrackInfo)
        {
            return Channel.IVS_OCX_AddCruiseTrack(newCruiseTrackInfo);
        }

        public int IVS_OCX_SetDeviceName(uint ulWindowID, string pDevName)
        {
            return Channel.IVS_OCX_SetDeviceName(ulWindowID, pDevName);
        }

        public int IVS_OCX_SetTvwDeviceName(uint ulWindowID, string pDevName, uint ulStatus)
        {
            return Channel.IVS_OCX_SetTvwDeviceName(ulWindowID, pDevName, ulStatus);
        }

        public int IVS_OCX_PlayBackPause(int lWndID)
        {
            return Channel.IVS_OCX_PlayBackPause(lWndID);
        }

        public int IVS_OCX_PlayBackResume(int lWndID)
        {
            return Channel.IVS_OCX_PlayBackResume(lWndID);
        }

        public int IVS_OCX_PlaybackFrameStepForward(int lWndID)
        {
            return Channel.IVS_OCX_PlaybackFrameStepForward(lWndID);
        }

        public int IVS_OCX_PlaybackFrameStepBackward(int lWndID)
        {
            return Channel.IVS_OCX_PlaybackFrameStepBackward(lWndID);
        }

        /// <summary>
        /// fSpeed crosses the process boundary as a float. Its allowed range is decided by the
        /// remote player, not by this class.
        /// </summary>
        public int IVS_OCX_SetPlayBackSpeed(int lWndID, float fSpeed)
        {
            return Channel.IVS_OCX_SetPlayBackSpeed(lWndID, fSpeed);
        }

        public int IVS_OCX_StartSyncPlay(string pSyncPlayInfo)
        {
            return Channel.IVS_OCX_StartSyncPlay(pSyncPlayInfo);
        }

        public int IVS_OCX_StartPUPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            return Channel.IVS_OCX_StartPUPlayBack(pCameraCode, pPlaybackParam, lWndID);
        }

        public int IVS_OCX_StopPUPlayBack(int lWndID)
        {
            return Channel.IVS_OCX_StopPUPlayBack(lWndID);
        }

        public int IVS_OCX_SetTVWallWndLayout(uint ulTVWallID)
        {
            return Channel.IVS_OCX_SetTVWallWndLayout(ulTVWallID);
        }

        public int IVS_OCX_SetTVWallPaneStatus(uint ulTVWallID, uint ulPaneID, uint ulPaneStatus)
        {
            return Channel.IVS_OCX_SetTVWallPaneStatus(ulTVWallID, ulPaneID, ulPaneStatus);
        }

        /// <summary>
        /// ulTVWallID together with ulWndID identifies the pane. IVS_OCX_StopTvuRealPlay must be
        /// given the same pair to stop it.
        /// </summary>
        public int IVS_OCX_StartTvuRealPlay(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID, uint transId)
        {
            return Channel.IVS_OCX_StartTvuRealPlay(ulTVWallID, pCameraCode, pRealplayParam, ulWndID, transId);
        }

        public int IVS_OCX_StartRealPlayTVWallPatrol(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID, uint transId)
        {
            return Channel.IVS_OCX_StartRealPlayTVWallPatrol(ulTVWallID, pCameraCode, pRealplayParam, ulWndID, transId);
        }

        public string IVS_OCX_TvuStartPatrol(string pReqXml)
        {
            return Channel.IVS_OCX_TvuStartPatrol(pReqXml);
        }

        public int IVS_OCX_StopTvuRealPlay(uint ulTVWallID, uint ulWndID)
        {
            return Channel.IVS_OCX_StopTvuRealPlay(ulTVWallID, ulWndID);
        }

        public int IVS_OCX_StartPlatformPlayBackTVWall(uint ulTVWallID, string pCameraCode, string pPlaybackParam, uint ulWndID)
        {
            return Channel.IVS_OCX_StartPlatformPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID);
        }

        /// <summary>
        /// As with IVS_OCX_StartRealPlay_Async, this call waits for a reply, and ulTransID is
        /// forwarded untouched for the caller's own matching.
        /// </summary>
        public int IVS_OCX_StartPlatformPlayBackTVWall_Async(uint ulTVWallID, string pCameraCode, string pPlaybackParam, uint ulWndID, uint ulTransID)
        {
            return Channel.IVS_OCX_StartPlatformPlayBackTVWall_Async(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID, ulTransID);
        }

        /// <summary>
        /// Takes the same ulTVWallID and ulWndID pair that was used to start playback on the TV
        /// wall.
        /// </summary>
        public int IVS_OCX_StopPlatformPlayBackTVWall(uint ulTVWallID, uint ulWndID)
        {
            return Channel.IVS_OCX_StopPlatformPlayBackTVWall(ulTVWallID, ulWndID);
        }
    }
}
