/*
 * Forwards player-window operations (snapshot, local, backup and disaster-recovery playback, PTZ
 * control, pane bars, warnings, volume and sound) to the WCF channel inherited from
 * ClientBase<IOcxPlayerWindow>, returning each remote result unchanged. Every method is a one-line
 * pass-through with no local state, validation or error handling, so calls may come in any order
 * and their effects depend on the service.
 */
using JALLATIX.EIVS.Contract;
using System.ServiceModel;

namespace JALLATIX.CU.Entity
{
    public partial class EivsPlayerSubprocessProxy : ClientBase<IOcxPlayerWindow>, IOcxPlayerWindow, IOcx
    {
        /// <summary>
        /// Each call goes through ClientBase's Channel property, so it is a WCF request, and
        /// communication or fault exceptions reach the caller unchanged.
        /// </summary>
        public int IVS_OCX_LocalSnapshot(int ulWinID)
        {
            return Channel.IVS_OCX_LocalSnapshot(ulWinID);
        }

        /// <summary>
        /// The file name and playback parameter strings are sent exactly as given; this proxy
        /// checks neither.
        /// </summary>
        public int IVS_OCX_StartLocalPlayBack(int lWndID, string pFileName, string pPlaybackParam)
        {
            return Channel.IVS_OCX_StartLocalPlayBack(lWndID, pFileName, pPlaybackParam);
        }

        public int IVS_OCX_StopLocalPlayBack(int lWndID)
        {
            return Channel.IVS_OCX_StopLocalPlayBack(lWndID);
        }

        /// <summary>
        /// Returns the service's string as is, so a null or empty reply is left for the caller to
        /// handle.
        /// </summary>
        public string IVS_OCX_GetPanelWndID(int tvwallId, int panelId)
        {
            return Channel.IVS_OCX_GetPanelWndID(tvwallId, panelId);
        }

        /// <summary>
        /// Unlike local playback start, the window id comes last here, so callers must keep this
        /// argument order.
        /// </summary>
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

        public string IVS_OCX_PtzControl(string pCameraCode, string nvrCode, int lOperateCode, string pControlPara1, string pControlPara2)
        {
            return Channel.IVS_OCX_PtzControl(pCameraCode, nvrCode, lOperateCode, pControlPara1, pControlPara2);
        }

        public int IVS_OCX_ShowPaneBar(int wndID, int isVisible)
        {
            return Channel.IVS_OCX_ShowPaneBar(wndID, isVisible);
        }

        /// <summary>
        /// Unsigned values pass straight through with no range checks.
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

        /// <summary>
        /// This proxy keeps no cached volume, so each read is a fresh remote call.
        /// </summary>
        public uint IVS_OCX_GetVolume(int lWndID)
        {
            return Channel.IVS_OCX_GetVolume(lWndID);
        }

        public uint IVS_OCX_PlaySound(int lWndID)
        {
            return Channel.IVS_OCX_PlaySound(lWndID);
        }
    }
}
