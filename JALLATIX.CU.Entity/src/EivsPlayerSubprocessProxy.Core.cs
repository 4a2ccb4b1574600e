using System;
using System.ServiceModel;
using ICSharpCode.Core;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.Contract;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// Connection to a player subprocess: a duplex named-pipe channel whose callbacks go to the
    /// given IOcxPlayerWindowCallback.
    /// </summary>
    public partial class EivsPlayerSubprocessProxy : ClientBase<IOcxPlayerWindow>, IOcxPlayerWindow, IOcx
    {
        private readonly SubProcessType processType;

        public EivsPlayerSubprocessProxy(IOcxPlayerWindowCallback callback, SubProcessType type)
            : base(new InstanceContext(callback), CreateBinding(), new EndpointAddress(GetEndpointAddress(type)))
        {
            processType = type;
        }

        /// <summary>
        /// Address of the service a subprocess of this type hosts; the subprocess listens on the
        /// same one. Setting "SubProcessAddress.&lt;type&gt;", default net.pipe://localhost/eivs/&lt;type&gt;.
        /// </summary>
        public static string GetEndpointAddress(SubProcessType type)
        {
            return PropertyService.Get("SubProcessAddress." + type, "net.pipe://localhost/eivs/" + type);
        }

        /// <summary>
        /// Binding both sides use: the session is long-lived (no idle timeout) and replies are
        /// large XML documents.
        /// </summary>
        public static NetNamedPipeBinding CreateBinding()
        {
            var binding = new NetNamedPipeBinding { ReceiveTimeout = TimeSpan.MaxValue, MaxReceivedMessageSize = int.MaxValue };
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            return binding;
        }

        /// <summary>Raised before a play, record or TV-wall start request goes to the subprocess.</summary>
        public event EventHandler StartPlay;

        /// <summary>Raised once when the connection to the subprocess is lost.</summary>
        public event EventHandler<ProxyAbortedEventArgs> ProxyAborted;

        private void RaiseStartPlay()
        {
            var handler = StartPlay;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>A call failed on the transport: the channel is dead, so it is aborted and ProxyAborted raised once.</summary>
        private void OnConnectionLost()
        {
            if (State == CommunicationState.Closed)
            {
                return;
            }

            Abort();
            var handler = ProxyAborted;
            if (handler != null)
            {
                handler(this, new ProxyAbortedEventArgs { AbortedEventProcessType = processType });
            }
        }

        /// <summary>Calls the subprocess; a transport failure is logged and gives default(T).</summary>
        private T InvokeProxyFunc<T>(Func<IOcxPlayerWindow, T> func)
        {
            try
            {
                return func(Channel);
            }
            catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException)
            {
                LogService.Error(ex);
                OnConnectionLost();
                return default(T);
            }
        }

        private void InvokeProxyAction(Action<IOcxPlayerWindow> action)
        {
            InvokeProxyFunc(channel => { action(channel); return 0; });
        }

        /// <summary>Calls the subprocess and lets a failure reach the caller.</summary>
        private T InvokeProxyMethod<T>(Func<IOcxPlayerWindow, T> func)
        {
            try
            {
                return func(Channel);
            }
            catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException)
            {
                OnConnectionLost();
                throw;
            }
        }

        public void CloseProxy()
        {
            try
            {
                Close();
            }
            catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException)
            {
                Abort();
            }
        }

        public void Shutdown() => InvokeProxyAction(channel => channel.Shutdown());
        public bool LongConnection() => InvokeProxyFunc(channel => channel.LongConnection());
        public void SetCallbackcontext() => InvokeProxyAction(channel => channel.SetCallbackcontext());
        public bool CheckCommunicationState(string p) => InvokeProxyFunc(channel => channel.CheckCommunicationState(p));
        public void SetLogLevel(string logLevel) => InvokeProxyAction(channel => channel.SetLogLevel(logLevel));
        public int IVS_OCX_SetProgressionTransmit(bool progressionTransmit, string domainCode) => InvokeProxyFunc(channel => channel.IVS_OCX_SetProgressionTransmit(progressionTransmit, domainCode));
        public void RefreshLocalConfig() => InvokeProxyAction(channel => channel.RefreshLocalConfig());
        public void SetAlarmParam(string alarmLocalConfig) => InvokeProxyAction(channel => channel.SetAlarmParam(alarmLocalConfig));

        #region IOcx 成员
        public void SetOcxVisible(bool isvisible) => InvokeProxyAction(channel => channel.SetOcxVisible(isvisible));
        public bool GetLiveStatus(string cellID) => InvokeProxyFunc(channel => channel.GetLiveStatus(cellID));
        public void SetReplayStatus(string cellID, bool isPlay, bool isVideo) => InvokeProxyAction(channel => channel.SetReplayStatus(cellID, isPlay, isVideo));
        public void SetLiveStatus(string cellID, bool isPlay, bool isVideo) => InvokeProxyAction(channel => channel.SetLiveStatus(cellID, isPlay, isVideo));
        public bool GetReplayStatus(string cellID) => InvokeProxyFunc(channel => channel.GetReplayStatus(cellID));
        public bool QueryWndIsAlarm(int pTVWallId, int pPanelId) => InvokeProxyFunc(channel => channel.QueryWndIsAlarm(pTVWallId, pPanelId));
        public bool QueryWndIsUsing(int pTVWallId, int pPanelId) => InvokeProxyFunc(channel => channel.QueryWndIsUsing(pTVWallId, pPanelId));
        public int IVS_OCX_IALocusOverlyEx(uint ulWinID, uint ulRuleType, uint ulStartOverly, string nvrCode) => InvokeProxyFunc(channel => channel.IVS_OCX_IALocusOverlyEx(ulWinID, ulRuleType, ulStartOverly, nvrCode));
        public int IVS_OCX_SetPolygonGraphicsByPercent(uint ulWindowID, string pGraphicsXml) => InvokeProxyFunc(channel => channel.IVS_OCX_SetPolygonGraphicsByPercent(ulWindowID, pGraphicsXml));
        public string IVS_OCX_GetPolygonGraphicsByPercent(uint ulWindowID) => InvokeProxyFunc(channel => channel.IVS_OCX_GetPolygonGraphicsByPercent(ulWindowID));
        public void IVS_OCX_RefreshWnd(uint itype) => InvokeProxyAction(channel => channel.IVS_OCX_RefreshWnd(itype));
        public int IVS_OCX_SetWndType(uint ulWndID, uint ulType) => InvokeProxyFunc(channel => channel.IVS_OCX_SetWndType(ulWndID, ulType));
        public int IVS_OCX_GetWndType(uint ulWndID) => InvokeProxyFunc(channel => channel.IVS_OCX_GetWndType(ulWndID));
        public int IVS_OCX_SetCameraSwitchWnd(uint ulWndID, uint ulStyle) => InvokeProxyFunc(channel => channel.IVS_OCX_SetCameraSwitchWnd(ulWndID, ulStyle));
        public string IVS_OCX_QueryRecordList(string pUnifiedQuery) => InvokeProxyFunc(channel => channel.IVS_OCX_QueryRecordList(pUnifiedQuery));
        public string IVS_OCX_TvuSwitchScreen(string reqXml) => InvokeProxyFunc(channel => channel.IVS_OCX_TvuSwitchScreen(reqXml));
        public string IVS_OCX_TvuGetSwitchScreenNum(string reqXml) => InvokeProxyFunc(channel => channel.IVS_OCX_TvuGetSwitchScreenNum(reqXml));
        public string IVS_OCX_GetDecoderList() => InvokeProxyFunc(channel => channel.IVS_OCX_GetDecoderList());

        public int IVS_OCX_StartRealPlayTVWall(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID, uint transId)
        {
            RaiseStartPlay();
            return InvokeProxyFunc(channel => channel.IVS_OCX_StartRealPlayTVWall(ulTVWallID, pCameraCode, pRealplayParam, ulWndID, transId));
        }

        public int IVS_OCX_StartSyncPlayTVWall(uint ulTVWallID, string pSyncPlayInfo)
        {
            RaiseStartPlay();
            return InvokeProxyFunc(channel => channel.IVS_OCX_StartSyncPlayTVWall(ulTVWallID, pSyncPlayInfo));
        }

        public int IVS_OCX_StopRealPlayTVWall(uint ulTVWallID, uint ulWndID) => InvokeProxyFunc(channel => channel.IVS_OCX_StopRealPlayTVWall(ulTVWallID, ulWndID));
        public int IVS_OCX_StopSyncPlayTVWall(uint ulTVWallID) => InvokeProxyFunc(channel => channel.IVS_OCX_StopSyncPlayTVWall(ulTVWallID));
        public int IVS_OCX_StopPUPlayBackTVWall(uint ulTVWallID, uint ulWndID) => InvokeProxyFunc(channel => channel.IVS_OCX_StopPUPlayBackTVWall(ulTVWallID, ulWndID));
        public int IVS_OCX_PlayBackPauseTVWall(uint ulTVWallID, uint ulWndID) => InvokeProxyFunc(channel => channel.IVS_OCX_PlayBackPauseTVWall(ulTVWallID, ulWndID));
        public int IVS_OCX_PlayBackResumeTVWall(uint ulTVWallID, uint ulWndID) => InvokeProxyFunc(channel => channel.IVS_OCX_PlayBackResumeTVWall(ulTVWallID, ulWndID));
        public int IVS_OCX_PlaybackFrameStepForwardTVWall(uint ulTVWallID, uint ulWndID) => InvokeProxyFunc(channel => channel.IVS_OCX_PlaybackFrameStepForwardTVWall(ulTVWallID, ulWndID));
        #endregion

        #region 解码器/电视墙布局
        public int IVS_OCX_SetDecoderConfig(string configXml)
        {
            try
            {
                return InvokeProxyMethod(channel => channel.IVS_OCX_SetDecoderConfig(configXml));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return -1;
            }
        }

        public string IVS_OCX_GetDecoderConfig(string pDecoderId)
        {
            try
            {
                return InvokeProxyMethod(channel => channel.IVS_OCX_GetDecoderConfig(pDecoderId));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return string.Empty;
            }
        }

        public int IVS_OCX_ModifyTVWallLayout(string reqXml)
        {
            try
            {
                return InvokeProxyMethod(channel => channel.IVS_OCX_ModifyTVWallLayout(reqXml));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return -1;
            }
        }
        #endregion

        #region 电视墙轮巡
        public void RunNext(int pTVWallId, string pSequenceId, int pPaneId) => InvokeProxyAction(channel => channel.RunNext(pTVWallId, pSequenceId, pPaneId));
        public void RunPre(int pTVWallId, string pSequenceId, int pPaneId) => InvokeProxyAction(channel => channel.RunPre(pTVWallId, pSequenceId, pPaneId));
        public void Pause(int pTVWallId, string pSequenceId, int pPaneId) => InvokeProxyAction(channel => channel.Pause(pTVWallId, pSequenceId, pPaneId));
        public void Resume(int pTVWallId, string pSequenceId, int pPaneId) => InvokeProxyAction(channel => channel.Resume(pTVWallId, pSequenceId, pPaneId));
        public void StartSequenceWall(int pTVWallId, string pSequenceId, int pPaneId) => InvokeProxyAction(channel => channel.StartSequenceWall(pTVWallId, pSequenceId, pPaneId));
        public void StopSequenceWall(int pTVWallId, string pSequenceId, int pPaneId) => InvokeProxyAction(channel => channel.StopSequenceWall(pTVWallId, pSequenceId, pPaneId));
        public int StartManualSequence(int pTVWallId, string pSequenceId, int pPaneId, int browseType) => InvokeProxyFunc(channel => channel.StartManualSequence(pTVWallId, pSequenceId, pPaneId, browseType));
        public int StartSequenceAtPanes(int pTVWallId, string pSequenceId, int[] paneIds, int browseType) => InvokeProxyFunc(channel => channel.StartSequenceAtPanes(pTVWallId, pSequenceId, paneIds, browseType));
        public int IsSequenceCell(int pTVWallId, int pPaneId) => InvokeProxyFunc(channel => channel.IsSequenceCell(pTVWallId, pPaneId));
        public void StopManualSequence(int pTVWallId, string pSequenceId, bool pIsStopTVWallPlay, int pPaneId) => InvokeProxyAction(channel => channel.StopManualSequence(pTVWallId, pSequenceId, pIsStopTVWallPlay, pPaneId));
        public void StopSequenceWithoutSaveTmpScene(int pTVWallId, string pSequenceId, bool pIsStopTVWallPlay, int pPaneId) => InvokeProxyAction(channel => channel.StopSequenceWithoutSaveTmpScene(pTVWallId, pSequenceId, pIsStopTVWallPlay, pPaneId));
        public void StartSequenceTimer(int pTVWallId, string pSequenceId, int panelId, bool isAllFailed) => InvokeProxyAction(channel => channel.StartSequenceTimer(pTVWallId, pSequenceId, panelId, isAllFailed));
        public void SwitchCell(int tvwallId, int srcPanelId, int dstPanelId) => InvokeProxyAction(channel => channel.SwitchCell(tvwallId, srcPanelId, dstPanelId));
        public bool IsSequenceRunning(string sequenceId) => InvokeProxyFunc(channel => channel.IsSequenceRunning(sequenceId));
        public void StopAllSequenceByTvWall(int pTVWallId, bool isSaveTmpScene) => InvokeProxyAction(channel => channel.StopAllSequenceByTvWall(pTVWallId, isSaveTmpScene));
        public void StopSelectSequenceByPanelId(int tvwallId, int panelId, bool isCloseVideo) => InvokeProxyAction(channel => channel.StopSelectSequenceByPanelId(tvwallId, panelId, isCloseVideo));
        public void ReportSequenceStatusByTvWallId(int pTVWallId) => InvokeProxyAction(channel => channel.ReportSequenceStatusByTvWallId(pTVWallId));
        #endregion
    }
}
