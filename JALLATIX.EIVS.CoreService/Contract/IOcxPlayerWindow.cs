using System.ServiceModel;

namespace JALLATIX.EIVS.Contract
{
    /// <summary>
    /// The service a player subprocess hosts: its player window, the TV-wall decoder and sequence
    /// API, and the process control; events come back through IOcxPlayerWindowCallback.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IOcxPlayerWindowCallback))]
    public interface IOcxPlayerWindow : IOcx
    {
        [OperationContract] int IVS_OCX_GetTVWallAbility(string pDecoderID);
        [OperationContract] int IVS_OCX_GetTVWallPortConfig(string pDecoderID);
        [OperationContract] int IVS_OCX_SetTVWallPortConfig(string pConfigPara);
        [OperationContract] int IVS_OCX_ValidateDecoder(string decoderIP, string userName, string pwd, int port, string vendor);
        [OperationContract] string IVS_OCX_AddDecoder(string reqXml);
        [OperationContract] int IVS_OCX_DeleteDecoder(string code);
        [OperationContract] string IVS_OCX_GetDecoderInfo(string decoderID);
        [OperationContract] int IVS_OCX_ModifyDecoder(string reqXml);
        [OperationContract] int IVS_OCX_SetDecoderConfig(string configXml);
        [OperationContract] string IVS_OCX_GetDecoderConfig(string pDecoderId);
        [OperationContract] int IVS_OCX_ModifyTVWallLayout(string reqXml);

        [OperationContract] void RunNext(int pTVWallId, string pSequenceId, int pPaneId);
        [OperationContract] void RunPre(int pTVWallId, string pSequenceId, int pPaneId);
        [OperationContract] void Pause(int pTVWallId, string pSequenceId, int pPaneId);
        [OperationContract] void Resume(int pTVWallId, string pSequenceId, int pPaneId);
        [OperationContract] void StartSequenceWall(int pTVWallId, string pSequenceId, int pPaneId);
        [OperationContract] void StopSequenceWall(int pTVWallId, string pSequenceId, int pPaneId);
        [OperationContract] int StartManualSequence(int pTVWallId, string pSequenceId, int pPaneId, int browseType);
        [OperationContract] int StartSequenceAtPanes(int pTVWallId, string pSequenceId, int[] paneIds, int browseType);
        [OperationContract] int IsSequenceCell(int pTVWallId, int pPaneId);
        [OperationContract] void StopManualSequence(int pTVWallId, string pSequenceId, bool pIsStopTVWallPlay, int pPaneId);
        [OperationContract] void StopSequenceWithoutSaveTmpScene(int pTVWallId, string pSequenceId, bool pIsStopTVWallPlay, int pPaneId);
        [OperationContract] void StartSequenceTimer(int pTVWallId, string pSequenceId, int panelId, bool isAllFailed);
        [OperationContract] void SwitchCell(int tvwallId, int srcPanelId, int dstPanelId);
        [OperationContract] bool IsSequenceRunning(string sequenceId);
        [OperationContract] void StopAllSequenceByTvWall(int pTVWallId, bool isSaveTmpScene);
        [OperationContract] void StopSelectSequenceByPanelId(int tvwallId, int panelId, bool isCloseVideo);
        [OperationContract] void ReportSequenceStatusByTvWallId(int pTVWallId);

        /// <summary>Keeps the caller's callback channel for the events of the subprocess.</summary>
        [OperationContract] void SetCallbackcontext();
        /// <summary>Opens the long-lived session: the callback channel is kept; true once the subprocess answers.</summary>
        [OperationContract] bool LongConnection();
        [OperationContract] bool CheckCommunicationState(string p);
        [OperationContract] void SetLogLevel(string logLevel);
        [OperationContract] int IVS_OCX_SetProgressionTransmit(bool progressionTransmit, string domainCode);
        [OperationContract] void RefreshLocalConfig();
        [OperationContract] void SetAlarmParam(string alarmLocalConfig);
        /// <summary>Ends the subprocess; one-way, as the process goes away without answering.</summary>
        [OperationContract(IsOneWay = true)] void Shutdown();
    }
}
