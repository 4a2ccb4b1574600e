using System;
using System.ServiceModel;
using JALLATIX.EIVS.Contract;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;
using log4net;
using log4net.Repository.Hierarchy;

namespace JALLATIX.CU.OCX
{
    /// <summary>
    /// The service a player subprocess hosts (eivs_player, eivs_tvwall). The player window's calls go
    /// to frmLocalOCX on its thread, decoder and TV-wall setup to a pooled frmOCX (BackGroundWorker.OcxPool),
    /// process-wide settings to IVSSdk.OcxInstance; control events go back through the
    /// callback channel LongConnection/SetCallbackcontext keep in IVSSdk.callbackcontext.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
    public class PlayerWindowService : IOcxPlayerWindow
    {
        private readonly frmLocalOCX player;
        private readonly bool isTvWall;

        public PlayerWindowService(frmLocalOCX player, bool isTvWall)
        {
            this.player = player;
            this.isTvWall = isTvWall;
            player.OcxPlayer.IVS_OCX_Event += (s, e) => Callback(c => c.OcxPlayer_IVS_OCX_Event(e.lEventType, e.pEventContent));
            BackGroundWorker.OnTvWallSequenceCallback += (s, e) => Callback(c => c.TvWallSequenceHandle(Serializer.SerializeToXml(e.SequenceData)));
        }

        private T Call<T>(Func<T> func) => (T)player.Invoke(func);

        private void Do(Action action) => player.Invoke(action);

        /// <summary>Runs a decoder/TV-wall call on a frmOCX of BackGroundWorker.OcxPool; its forms live on the main thread, as the player does.</summary>
        private T Tv<T>(Func<OcxWrapper, T> func) => Call(() =>
        {
            var item = BackGroundWorker.OcxPool.GetObject();
            try
            {
                return func(item.InternalResource.OcxWrapper);
            }
            finally
            {
                BackGroundWorker.OcxPool.ReturnObject(item);
            }
        });

        private static void Callback(Action<IOcxPlayerWindowCallback> send)
        {
            if (IVSSdk.callbackcontext == null || !IVSSdk.IsCallBackContextExist)
            {
                return;
            }
            try
            {
                send(IVSSdk.callbackcontext.GetCallbackChannel<IOcxPlayerWindowCallback>());
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        /// <summary>Logs the TV-wall sequence operation as not served and answers -1.</summary>
        private static int NoSequence(string operation)
        {
            LogService.Error("PlayerWindowService " + operation + ": TV-wall sequences are not served");
            return -1;
        }

        public void SetCallbackcontext()
        {
            IVSSdk.callbackcontext = OperationContext.Current;
            IVSSdk.IsCallBackContextExist = true;
        }

        public bool LongConnection()
        {
            SetCallbackcontext();
            return true;
        }

        /// <summary>True while the kept callback channel to the client is open.</summary>
        public bool CheckCommunicationState(string p)
        {
            LogService.Debug("PlayerWindowService CheckCommunicationState " + p);
            return IVSSdk.IsCallBackContextExist && IVSSdk.callbackcontext != null && IVSSdk.callbackcontext.Channel.State == CommunicationState.Opened;
        }

        /// <summary>Sets the log's root level by its log4net name (DEBUG, INFO, ...); an unknown name keeps the level.</summary>
        public void SetLogLevel(string logLevel)
        {
            var repository = (Hierarchy)LogManager.GetRepository();
            repository.Root.Level = repository.LevelMap[logLevel] ?? repository.Root.Level;
            repository.RaiseConfigurationChanged(EventArgs.Empty);
        }

        public int IVS_OCX_SetProgressionTransmit(bool progressionTransmit, string domainCode) => Call(() => IVSSdk.OcxInstance.IVS_OCX_SetProgressionTransmit(progressionTransmit, domainCode));
        public void SetAlarmParam(string alarmLocalConfig) => Call(() => IVSSdk.OcxInstance.IVS_OCX_SetLocalAlarmConfig(alarmLocalConfig));
        public void RefreshLocalConfig() => LogService.Debug("PlayerWindowService RefreshLocalConfig: not served");

        public void Shutdown()
        {
            if (isTvWall)
            {
                BackGroundWorker.CloseKeepAliveProcess();
            }
            BackGroundWorker.Exit();
        }

        #region 解码器/电视墙
        public int IVS_OCX_GetTVWallAbility(string pDecoderID) => Tv(ocx => ocx.IVS_OCX_GetTVWallAbility(pDecoderID));
        public int IVS_OCX_GetTVWallPortConfig(string pDecoderID) => Tv(ocx => ocx.IVS_OCX_GetTVWallPortConfig(pDecoderID));
        public int IVS_OCX_SetTVWallPortConfig(string pConfigPara) => Tv(ocx => ocx.IVS_OCX_SetTVWallPortConfig(pConfigPara));
        public int IVS_OCX_ValidateDecoder(string decoderIP, string userName, string pwd, int port, string vendor) => Tv(ocx => ocx.IVS_OCX_ValidateDecoder(decoderIP, userName, pwd, port, vendor, string.Empty));
        public string IVS_OCX_AddDecoder(string reqXml) => Tv(ocx => ocx.IVS_OCX_AddDecoder(reqXml));
        public int IVS_OCX_DeleteDecoder(string code) => Tv(ocx => ocx.IVS_OCX_DeleteDecoder(code));
        public string IVS_OCX_GetDecoderInfo(string decoderID) => Tv(ocx => ocx.IVS_OCX_GetDecoderInfo(decoderID));
        public int IVS_OCX_ModifyDecoder(string reqXml) => Tv(ocx => ocx.IVS_OCX_ModifyDecoder(reqXml));
        public int IVS_OCX_SetDecoderConfig(string configXml) => Tv(ocx => ocx.IVS_OCX_SetDecoderConfig(configXml));
        public string IVS_OCX_GetDecoderConfig(string pDecoderId) => Tv(ocx => ocx.IVS_OCX_GetDecoderConfig(pDecoderId));
        public int IVS_OCX_ModifyTVWallLayout(string reqXml) => Tv(ocx => ocx.IVS_OCX_ModifyTVWallLayout(reqXml));
        #endregion

        #region 电视墙轮巡
        public void RunNext(int pTVWallId, string pSequenceId, int pPaneId) => NoSequence(nameof(RunNext));
        public void RunPre(int pTVWallId, string pSequenceId, int pPaneId) => NoSequence(nameof(RunPre));
        public void Pause(int pTVWallId, string pSequenceId, int pPaneId) => NoSequence(nameof(Pause));
        public void Resume(int pTVWallId, string pSequenceId, int pPaneId) => NoSequence(nameof(Resume));
        public void StartSequenceWall(int pTVWallId, string pSequenceId, int pPaneId) => NoSequence(nameof(StartSequenceWall));
        public void StopSequenceWall(int pTVWallId, string pSequenceId, int pPaneId) => NoSequence(nameof(StopSequenceWall));
        public int StartManualSequence(int pTVWallId, string pSequenceId, int pPaneId, int browseType) => NoSequence(nameof(StartManualSequence));
        public int StartSequenceAtPanes(int pTVWallId, string pSequenceId, int[] paneIds, int browseType) => NoSequence(nameof(StartSequenceAtPanes));
        public int IsSequenceCell(int pTVWallId, int pPaneId) => NoSequence(nameof(IsSequenceCell));
        public void StopManualSequence(int pTVWallId, string pSequenceId, bool pIsStopTVWallPlay, int pPaneId) => NoSequence(nameof(StopManualSequence));
        public void StopSequenceWithoutSaveTmpScene(int pTVWallId, string pSequenceId, bool pIsStopTVWallPlay, int pPaneId) => NoSequence(nameof(StopSequenceWithoutSaveTmpScene));
        public void StartSequenceTimer(int pTVWallId, string pSequenceId, int panelId, bool isAllFailed) => NoSequence(nameof(StartSequenceTimer));
        public void SwitchCell(int tvwallId, int srcPanelId, int dstPanelId) => NoSequence(nameof(SwitchCell));
        public bool IsSequenceRunning(string sequenceId) => NoSequence(nameof(IsSequenceRunning)) == 0;
        public void StopAllSequenceByTvWall(int pTVWallId, bool isSaveTmpScene) => NoSequence(nameof(StopAllSequenceByTvWall));
        public void StopSelectSequenceByPanelId(int tvwallId, int panelId, bool isCloseVideo) => NoSequence(nameof(StopSelectSequenceByPanelId));
        public void ReportSequenceStatusByTvWallId(int pTVWallId) => NoSequence(nameof(ReportSequenceStatusByTvWallId));
        #endregion

        #region IOcx 成员
        public int IVS_OCX_GetMouseWnd() => Call(() => player.IVS_OCX_GetMouseWnd());
        public int IVS_OCX_SetDisplayScale(int ulDisplayScale) => Call(() => player.IVS_OCX_SetDisplayScale(ulDisplayScale));
        public int IVS_OCX_SetTitlebar(int show) => Call(() => player.IVS_OCX_SetTitlebar(show));
        public int IVS_OCX_ShowTitlebar(bool show) => Call(() => player.IVS_OCX_ShowTitlebar(show));
        public int IVS_OCX_ShowToolbar(bool show) => Call(() => player.IVS_OCX_ShowToolbar(show));
        public int IVS_OCX_SetWndLayout(uint lWindowsNum) => Call(() => player.IVS_OCX_SetWndLayout(lWindowsNum));
        public uint IVS_OCX_SetActiveWnd(uint wndId) => Call(() => player.IVS_OCX_SetActiveWnd(wndId));
        public uint IVS_OCX_GetSelectWnd() => Call(() => player.IVS_OCX_GetSelectWnd());
        public int IVS_OCX_EnableGPU(int bEnable) => Call(() => player.IVS_OCX_EnableGPU(bEnable));
        public int IVS_OCX_Cleanup() => Call(() => player.IVS_OCX_Cleanup());
        public int IVS_OCX_Init() => Call(() => player.IVS_OCX_Init());
        public int IVS_OCX_SetToolbar(uint pToolbar) => Call(() => player.IVS_OCX_SetToolbar(pToolbar));
        public int IVS_OCX_StartRealPlay(string pMediaPara, string pCameraCode, int lWndID, int transId) => Call(() => player.IVS_OCX_StartRealPlay(pMediaPara, pCameraCode, lWndID, transId));
        public int IVS_OCX_SetDeviceName(uint ulWindowID, string pDevName) => Call(() => player.IVS_OCX_SetDeviceName(ulWindowID, pDevName));
        public int IVS_OCX_SetTvwDeviceName(uint ulWindowID, string pDevName, uint ulStatus) => Call(() => player.IVS_OCX_SetTvwDeviceName(ulWindowID, pDevName, ulStatus));
        public int IVS_OCX_GetFreeWnd() => Call(() => player.IVS_OCX_GetFreeWnd());
        public string IVS_OCX_GetMediaInfo(uint ulWndID) => Call(() => player.IVS_OCX_GetMediaInfo(ulWndID));
        public uint IVS_OCX_StartLocalRecord(string pRecordPara, int lWndID) => Call(() => player.IVS_OCX_StartLocalRecord(pRecordPara, lWndID));
        public int IVS_OCX_StopLocalRecord(int lWndID) => Call(() => player.IVS_OCX_StopLocalRecord(lWndID));
        public int IVS_OCX_StopRealPlay(int lWndID) => Call(() => player.IVS_OCX_StopRealPlay(lWndID));
        public int IVS_OCX_SetWndDrag(uint ulWndID, uint ulEnable) => Call(() => player.IVS_OCX_SetWndDrag(ulWndID, ulEnable));
        public int IVS_OCX_EnableDraw(uint ulWindowID) => Call(() => player.IVS_OCX_EnableDraw(ulWindowID));
        public int IVS_OCX_DisableDraw(uint ulWindowID) => Call(() => player.IVS_OCX_DisableDraw(ulWindowID));
        public int IVS_OCX_SetGraphics(uint ulWindowID, string pGraphicsXml) => Call(() => player.IVS_OCX_SetGraphics(ulWindowID, pGraphicsXml));
        public string IVS_OCX_GetGraphics(uint ulWindowID) => Call(() => player.IVS_OCX_GetGraphics(ulWindowID));
        public string IVS_OCX_GetGraphicsByPercent(uint ulWindowID) => Call(() => player.IVS_OCX_GetGraphicsByPercent(ulWindowID));
        public int IVS_OCX_SetPolygonGraphicsByPercent(uint ulWindowID, string pGraphicsXml) => Call(() => player.IVS_OCX_SetPolygonGraphicsByPercent(ulWindowID, pGraphicsXml));
        public string IVS_OCX_GetPolygonGraphicsByPercent(uint ulWindowID) => Call(() => player.IVS_OCX_GetPolygonGraphicsByPercent(ulWindowID));
        public int IVS_OCX_SetGraphicsByPercent(uint ulWindowID, string pGraphicsXml) => Call(() => player.IVS_OCX_SetGraphicsByPercent(ulWindowID, pGraphicsXml));
        public string IVS_OCX_GetGraphicSelected(uint ulWindowID) => Call(() => player.IVS_OCX_GetGraphicSelected(ulWindowID));
        public string IVS_OCX_GetGraphicsByGroup(uint ulWindowID, uint ulGroupId) => Call(() => player.IVS_OCX_GetGraphicsByGroup(ulWindowID, ulGroupId));
        public int IVS_OCX_DeleteGraphicsSelected(uint ulWindowID) => Call(() => player.IVS_OCX_DeleteGraphicsSelected(ulWindowID));
        public int IVS_OCX_DeleteGraphics(uint ulWindowID) => Call(() => player.IVS_OCX_DeleteGraphics(ulWindowID));
        public int IVS_OCX_DeleteGraphicsByGroup(uint ulWindowID, uint ulGroupId) => Call(() => player.IVS_OCX_DeleteGraphicsByGroup(ulWindowID, ulGroupId));
        public int IVS_OCX_SelectGraphicByGroup(uint ulWindowID, uint ulGroupId) => Call(() => player.IVS_OCX_SelectGraphicByGroup(ulWindowID, ulGroupId));
        public int IVS_OCX_SelectCancel(uint ulWindowID) => Call(() => player.IVS_OCX_SelectCancel(ulWindowID));
        public int IVS_OCX_DrawGraphics(uint ulWindowID, string pGraphicsXml) => Call(() => player.IVS_OCX_DrawGraphics(ulWindowID, pGraphicsXml));
        public int IVS_OCX_StopDrawGraphics(uint ulWindowID, uint ulGraphicGroup) => Call(() => player.IVS_OCX_StopDrawGraphics(ulWindowID, ulGraphicGroup));
        public int IVS_OCX_SetRelationShip(uint ulWindowID, uint ulGraphicA, uint ulGraphicB, uint ulRelationShipType) => Call(() => player.IVS_OCX_SetRelationShip(ulWindowID, ulGraphicA, ulGraphicB, ulRelationShipType));
        public int IVS_OCX_SetIAToolbar(uint dwToolbarBtn) => Call(() => player.IVS_OCX_SetIAToolbar(dwToolbarBtn));
        public int IVS_OCX_IALocusOverlyEx(uint ulWinID, uint ulRuleType, uint ulStartOverly, string nvrCode) => Call(() => player.IVS_OCX_IALocusOverlyEx(ulWinID, ulRuleType, ulStartOverly, nvrCode));
        public string IVS_OCX_QueryDeviceList(uint ulDeviceType, string pReqGetList) => Call(() => player.IVS_OCX_QueryDeviceList(ulDeviceType, pReqGetList));
        public uint IVS_OCX_Set3DPTZ(uint ulWindowID, uint ulStart3D) => Call(() => player.IVS_OCX_Set3DPTZ(ulWindowID, ulStart3D));
        public int IVS_OCX_SetLocalPTZConfig(string ptzparam) => Call(() => player.IVS_OCX_SetLocalPTZConfig(ptzparam));
        public string IVS_OCX_PtzControl(string pCameraCode, string nvrCode, int lOperateCode, string pControlPara1, string pControlPara2) => Call(() => player.IVS_OCX_PtzControl(pCameraCode, nvrCode, lOperateCode, pControlPara1, pControlPara2));
        public string IVS_OCX_StartVoiceTalkback(string pStartTalkPara, string strCameracode) => Call(() => player.IVS_OCX_StartVoiceTalkback(pStartTalkPara, strCameracode));
        public int IVS_OCX_StopVoiceTalkback(uint ulTalkBackhandle) => Call(() => player.IVS_OCX_StopVoiceTalkback(ulTalkBackhandle));
        public string IVS_OCX_AddCruiseTrack(string newCruiseTrackInfo) => Call(() => player.IVS_OCX_AddCruiseTrack(newCruiseTrackInfo));
        public int IVS_OCX_SetTVWallWndLayout(uint ulTVWallID) => Call(() => player.IVS_OCX_SetTVWallWndLayout(ulTVWallID));
        public int IVS_OCX_StartRealPlayTVWall(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID, uint transId) => Call(() => player.IVS_OCX_StartRealPlayTVWall(ulTVWallID, pCameraCode, pRealplayParam, ulWndID, transId));
        public int IVS_OCX_StopRealPlayTVWall(uint ulTVWallID, uint ulWndID) => Call(() => player.IVS_OCX_StopRealPlayTVWall(ulTVWallID, ulWndID));
        public int IVS_OCX_SetTVWallPaneStatus(uint ulTVWallID, uint ulPaneID, uint ulPaneStatus) => Call(() => player.IVS_OCX_SetTVWallPaneStatus(ulTVWallID, ulPaneID, ulPaneStatus));
        public int IVS_OCX_StartTvuRealPlay(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID, uint transId) => Call(() => player.IVS_OCX_StartTvuRealPlay(ulTVWallID, pCameraCode, pRealplayParam, ulWndID, transId));
        public int IVS_OCX_StartRealPlayTVWallPatrol(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID, uint transId) => Call(() => player.IVS_OCX_StartRealPlayTVWallPatrol(ulTVWallID, pCameraCode, pRealplayParam, ulWndID, transId));
        public int IVS_OCX_StopTvuRealPlay(uint ulTVWallID, uint ulWndID) => Call(() => player.IVS_OCX_StopTvuRealPlay(ulTVWallID, ulWndID));
        public int IVS_OCX_StartPlatformPlayBackTVWall(uint ulTVWallID, string pCameraCode, string pPlaybackParam, uint ulWndID) => Call(() => player.IVS_OCX_StartPlatformPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID));
        public int IVS_OCX_StartPlatformPlayBackTVWall_Async(uint ulTVWallID, string pCameraCode, string pPlaybackParam, uint ulWndID, uint ulTransID) => Call(() => player.IVS_OCX_StartPlatformPlayBackTVWall_Async(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID, ulTransID));
        public int IVS_OCX_StopPlatformPlayBackTVWall_Async(uint ulTVWallID, uint ulWndID) => Call(() => player.IVS_OCX_StopPlatformPlayBackTVWall_Async(ulTVWallID, ulWndID));
        public string IVS_OCX_GetStreamID(uint ulWndID) => Call(() => player.IVS_OCX_GetStreamID(ulWndID));
        public int IVS_OCX_SetStreamID(uint ulWndID, string pStreamID) => Call(() => player.IVS_OCX_SetStreamID(ulWndID, pStreamID));
        public int IVS_OCX_AdjustSpeed4TVWall(int lWndId) => Call(() => player.IVS_OCX_AdjustSpeed4TVWall(lWndId));
        public int IVS_OCX_SetWndType(uint ulWndID, uint ulType) => Call(() => player.IVS_OCX_SetWndType(ulWndID, ulType));
        public int IVS_OCX_GetWndType(uint ulWndID) => Call(() => player.IVS_OCX_GetWndType(ulWndID));
        public int IVS_OCX_SetCameraSwitchWnd(uint ulWndID, uint ulStyle) => Call(() => player.IVS_OCX_SetCameraSwitchWnd(ulWndID, ulStyle));
        public void IVS_OCX_RefreshWnd(uint itype) => Do(() => player.IVS_OCX_RefreshWnd(itype));
        public string IVS_OCX_GetDecoderList() => Call(() => player.IVS_OCX_GetDecoderList());
        public int IVS_OCX_StopPlatformPlayBackTVWall(uint ulTVWallID, uint ulWndID) => Call(() => player.IVS_OCX_StopPlatformPlayBackTVWall(ulTVWallID, ulWndID));
        public void SetOcxVisible(bool isvisible) => Do(() => player.SetOcxVisible(isvisible));
        public int IVS_OCX_LocalSnapshot(int ulWinID) => Call(() => player.IVS_OCX_LocalSnapshot(ulWinID));
        public string IVS_OCX_GetPanelWndID(int tvwallId, int panelId) => Call(() => player.IVS_OCX_GetPanelWndID(tvwallId, panelId));
        public int IVS_OCX_ShowPaneBar(int wndID, int isVisible) => Call(() => player.IVS_OCX_ShowPaneBar(wndID, isVisible));
        public string IVS_OCX_SetPaneEMap(int wndID) => Call(() => player.IVS_OCX_SetPaneEMap(wndID));
        public int IVS_OCX_SetWarnState(uint ulWndID, uint ulWarnState, uint ulWarnSeconds) => Call(() => player.IVS_OCX_SetWarnState(ulWndID, ulWarnState, ulWarnSeconds));
        public int IVS_OCX_StartBackupPlayBackTVWall(uint ulTVWallID, string pDomainCode, string pNvrCode, string pCameraCode, string pPlaybackParam, uint ulWndID) => Call(() => player.IVS_OCX_StartBackupPlayBackTVWall(ulTVWallID, pDomainCode, pNvrCode, pCameraCode, pPlaybackParam, ulWndID));
        public int IVS_OCX_StopBackuplayBackTVWall(uint ulTVWallID, uint ulWndID) => Call(() => player.IVS_OCX_StopBackuplayBackTVWall(ulTVWallID, ulWndID));
        public int IVS_OCX_StartPUPlayBackTVWall(uint ulTVWallID, string pCameraCode, string pPlaybackParam, uint ulWndID) => Call(() => player.IVS_OCX_StartPUPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID));
        public int IVS_OCX_StopPUPlayBackTVWall(uint ulTVWallID, uint ulWndID) => Call(() => player.IVS_OCX_StopPUPlayBackTVWall(ulTVWallID, ulWndID));
        public int IVS_OCX_StartSyncPlayTVWall(uint ulTVWallID, string pSyncPlayInfo) => Call(() => player.IVS_OCX_StartSyncPlayTVWall(ulTVWallID, pSyncPlayInfo));
        public int IVS_OCX_StopSyncPlayTVWall(uint ulTVWallID) => Call(() => player.IVS_OCX_StopSyncPlayTVWall(ulTVWallID));
        public int IVS_OCX_PlayBackPauseTVWall(uint ulTVWallID, uint ulWndID) => Call(() => player.IVS_OCX_PlayBackPauseTVWall(ulTVWallID, ulWndID));
        public int IVS_OCX_PlayBackResumeTVWall(uint ulTVWallID, uint ulWndID) => Call(() => player.IVS_OCX_PlayBackResumeTVWall(ulTVWallID, ulWndID));
        public int IVS_OCX_PlaybackFrameStepForwardTVWall(uint ulTVWallID, uint ulWndID) => Call(() => player.IVS_OCX_PlaybackFrameStepForwardTVWall(ulTVWallID, ulWndID));
        public uint IVS_OCX_SetTitleBarStatus(uint ulWndID, uint ulStatusType, uint ulShow) => Call(() => player.IVS_OCX_SetTitleBarStatus(ulWndID, ulStatusType, ulShow));
        public int IVS_OCX_StartPlatformPlayBack(string pCameraCode, string pPlaybackParam, int lWndID) => Call(() => player.IVS_OCX_StartPlatformPlayBack(pCameraCode, pPlaybackParam, lWndID));
        public int IVS_OCX_StopPlatformPlayBack(int lWndID) => Call(() => player.IVS_OCX_StopPlatformPlayBack(lWndID));
        public string IVS_OCX_GetMagnifyState(int lWndID) => Call(() => player.IVS_OCX_GetMagnifyState(lWndID));
        public string IVS_OCX_GetPlayBackTime(int lWndID) => Call(() => player.IVS_OCX_GetPlayBackTime(lWndID));
        public int IVS_OCX_SetPlayBackTime(int lWndID, uint ulTime) => Call(() => player.IVS_OCX_SetPlayBackTime(lWndID, ulTime));
        public int IVS_OCX_StartDisasterRecoveryPlayBack(string pCameraCode, string pPlaybackParam, int lWndID) => Call(() => player.IVS_OCX_StartDisasterRecoveryPlayBack(pCameraCode, pPlaybackParam, lWndID));
        public int IVS_OCX_StopDisasterRecoveryPlayBack(int lWndID) => Call(() => player.IVS_OCX_StopDisasterRecoveryPlayBack(lWndID));
        public int IVS_OCX_StartBackupPlayBack(string pDomainCode, string pNVRCode, string pCameraCode, string pPlaybackParam, int lWndID) => Call(() => player.IVS_OCX_StartBackupPlayBack(pDomainCode, pNVRCode, pCameraCode, pPlaybackParam, lWndID));
        public int IVS_OCX_StopBackupPlayBack(int lWndID) => Call(() => player.IVS_OCX_StopBackupPlayBack(lWndID));
        public int IVS_OCX_VerifyWatermark(int lWndID, uint ulVerifyWatermark) => Call(() => player.IVS_OCX_VerifyWatermark(lWndID, ulVerifyWatermark));
        public int IVS_OCX_StartLocalPlayBack(int lWndID, string pFileName, string pPlaybackParam) => Call(() => player.IVS_OCX_StartLocalPlayBack(lWndID, pFileName, pPlaybackParam));
        public int IVS_OCX_StopLocalPlayBack(int lWndID) => Call(() => player.IVS_OCX_StopLocalPlayBack(lWndID));
        public string IVS_OCX_QueryRecordList(string pUnifiedQuery) => Call(() => player.IVS_OCX_QueryRecordList(pUnifiedQuery));
        public string IVS_OCX_TvuSwitchScreen(string reqXml) => Call(() => player.IVS_OCX_TvuSwitchScreen(reqXml));
        public string IVS_OCX_TvuGetSwitchScreenNum(string reqXml) => Call(() => player.IVS_OCX_TvuGetSwitchScreenNum(reqXml));
        public int IVS_OCX_FullScreenDisplay() => Call(() => player.IVS_OCX_FullScreenDisplay());
        public int IVS_OCX_NormalScreenDisplay() => Call(() => player.IVS_OCX_NormalScreenDisplay());
        public int IVS_OCX_PlayBackPause(int lWndID) => Call(() => player.IVS_OCX_PlayBackPause(lWndID));
        public int IVS_OCX_PlayBackResume(int lWndID) => Call(() => player.IVS_OCX_PlayBackResume(lWndID));
        public int IVS_OCX_PlaybackFrameStepForward(int lWndID) => Call(() => player.IVS_OCX_PlaybackFrameStepForward(lWndID));
        public int IVS_OCX_PlaybackFrameStepBackward(int lWndID) => Call(() => player.IVS_OCX_PlaybackFrameStepBackward(lWndID));
        public int IVS_OCX_SetPlayBackSpeed(int lWndID, float fSpeed) => Call(() => player.IVS_OCX_SetPlayBackSpeed(lWndID, fSpeed));
        public int IVS_OCX_StartSyncPlay(string pSyncPlayInfo) => Call(() => player.IVS_OCX_StartSyncPlay(pSyncPlayInfo));
        public int IVS_OCX_StopSyncPlay() => Call(() => player.IVS_OCX_StopSyncPlay());
        public int IVS_OCX_StartPUPlayBack(string pCameraCode, string pPlaybackParam, int lWndID) => Call(() => player.IVS_OCX_StartPUPlayBack(pCameraCode, pPlaybackParam, lWndID));
        public int IVS_OCX_StopPUPlayBack(int lWndID) => Call(() => player.IVS_OCX_StopPUPlayBack(lWndID));
        public int IVS_OCX_SetVolume(int lWndID, uint ulVolumeValue) => Call(() => player.IVS_OCX_SetVolume(lWndID, ulVolumeValue));
        public uint IVS_OCX_GetVolume(int lWndID) => Call(() => player.IVS_OCX_GetVolume(lWndID));
        public uint IVS_OCX_PlaySound(int lWndID) => Call(() => player.IVS_OCX_PlaySound(lWndID));
        public void IVS_OCX_KeyEventNotice(uint keyctrl, uint key) => Do(() => player.IVS_OCX_KeyEventNotice(keyctrl, key));
        public void IVS_OCX_SetLanguage(string language) => Do(() => player.IVS_OCX_SetLanguage(language));
        public int IVS_OCX_SetToolbarButtonStatus(int lWndID, uint ulToolbarBtn, uint ulButtonStatus) => Call(() => player.IVS_OCX_SetToolbarButtonStatus(lWndID, ulToolbarBtn, ulButtonStatus));
        public int IVS_OCX_SetSkin(uint skintype) => Call(() => player.IVS_OCX_SetSkin(skintype));
        public int IVS_OCX_EnableExchangePane(uint uStatus) => Call(() => player.IVS_OCX_EnableExchangePane(uStatus));
        public string IVS_OCX_TvuStartPatrol(string pReqXml) => Call(() => player.IVS_OCX_TvuStartPatrol(pReqXml));
        public bool GetLiveStatus(string cellID) => Call(() => player.GetLiveStatus(cellID));
        public void SetReplayStatus(string cellID, bool isPlay, bool isVideo) => Do(() => player.SetReplayStatus(cellID, isPlay, isVideo));
        public void SetLiveStatus(string cellID, bool isPlay, bool isVideo) => Do(() => player.SetLiveStatus(cellID, isPlay, isVideo));
        public bool GetReplayStatus(string cellID) => Call(() => player.GetReplayStatus(cellID));
        public bool QueryWndIsAlarm(int pTVWallId, int pPanelId) => Call(() => player.QueryWndIsAlarm(pTVWallId, pPanelId));
        public bool QueryWndIsUsing(int pTVWallId, int pPanelId) => Call(() => player.QueryWndIsUsing(pTVWallId, pPanelId));
        public int IVS_OCX_StartRealPlay_Async(string pMediaPara, string pCameraCode, int lWndID, uint lTransID) => Call(() => player.IVS_OCX_StartRealPlay_Async(pMediaPara, pCameraCode, lWndID, lTransID));
        public int IVS_OCX_StopRealPlay_Async(int wndId) => Call(() => player.IVS_OCX_StopRealPlay_Async(wndId));
        public int IVS_OCX_ChangePlayerLogo(string fileName, int currentSkinValue) => Call(() => player.IVS_OCX_ChangePlayerLogo(fileName, currentSkinValue));
        #endregion
    }
}
