/*
 * Forwards TV-wall playback, stream ID, decoder management and player logo calls from this WCF
 * client proxy to the IOcxPlayerWindow service. Each method passes a lambda that runs the
 * same-named operation on the channel through InvokeProxyFunc or InvokeProxyMethod. Playback,
 * stream ID and speed calls log entry and the returned value through LogService and let exceptions
 * reach the caller. The TV-wall ability, port config, decoder and logo calls catch any exception,
 * log it and return -1 or string.Empty instead. The two playback start methods call RaiseStartPlay
 * before logging and forwarding, so that notification fires even if the remote call then throws.
 */
using JALLATIX.EIVS.Contract;
using System;
using System.Windows;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Description;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.Entity
{
    public partial class EivsPlayerSubprocessProxy : ClientBase<IOcxPlayerWindow>, IOcxPlayerWindow, IOcx
    {
        /// <summary>
        /// Being static, this one lock object is shared by every instance of the proxy rather than
        /// one per channel.
        /// </summary>
        private static readonly object IdLocker = new object();

        /// <summary>
        /// The Enter line is logged before the remote call, so a call that throws or hangs leaves
        /// an Enter entry with no matching Leave in the log.
        /// </summary>
        public int IVS_OCX_StopPlatformPlayBackTVWall_Async(uint ulTVWallID, uint ulWndID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_StopPlatformPlayBackTVWall_Async:{0},{1},", ulTVWallID, ulWndID);
            // There is no catch here, so any exception from InvokeProxyFunc goes straight to the
            // caller, unlike the decoder methods further down.
            int ret = InvokeProxyFunc(channel => channel.IVS_OCX_StopPlatformPlayBackTVWall_Async(ulTVWallID, ulWndID));
            LogService.DebugFormatted("Leave IVS_OCX_StopPlatformPlayBackTVWall_Async:{0}", ret);
            return ret;
        }

        /// <summary>
        /// The stream ID string from the service is returned unchanged and also written into the
        /// Leave log line.
        /// </summary>
        public string IVS_OCX_GetStreamID(uint ulWndID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_GetStreamID:{0},", ulWndID);
            string ret = InvokeProxyFunc(channel => channel.IVS_OCX_GetStreamID(ulWndID));
            LogService.DebugFormatted("Leave IVS_OCX_GetStreamID:{0}", ret);
            return ret;
        }
        public int IVS_OCX_SetStreamID(uint ulWndID, string pStreamID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_SetStreamID:{0},{1},", ulWndID, pStreamID);
            int ret = InvokeProxyFunc(channel => channel.IVS_OCX_SetStreamID(ulWndID, pStreamID));
            LogService.DebugFormatted("Leave IVS_OCX_SetStreamID:{0}", ret);
            return ret;
        }
        /// <summary>
        /// Unlike the other window-based calls, this one takes a signed int window ID and passes it
        /// on unchanged.
        /// </summary>
        public int IVS_OCX_AdjustSpeed4TVWall(int ulWndID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_AdjustSpeed4TVWall:{0},", ulWndID);
            int ret = InvokeProxyFunc(channel => channel.IVS_OCX_AdjustSpeed4TVWall(ulWndID));
            LogService.DebugFormatted("Leave IVS_OCX_AdjustSpeed4TVWall:{0}", ret);
            return ret;
        }
        public int IVS_OCX_StopPlatformPlayBackTVWall(uint ulTVWallID, uint ulWndID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_StopPlatformPlayBackTVWall:{0},{1},", ulTVWallID, ulWndID);
            int ret = InvokeProxyFunc(channel => channel.IVS_OCX_StopPlatformPlayBackTVWall(ulTVWallID, ulWndID));
            LogService.DebugFormatted("Leave IVS_OCX_StopPlatformPlayBackTVWall:{0}", ret);
            return ret;
        }
        public int IVS_OCX_StartBackupPlayBackTVWall(uint ulTVWallID, string pDomainCode, string pNvrCode, string pCameraCode, string pPlaybackParam, uint ulWndID)
        {
            // RaiseStartPlay comes first, before the Enter log and the remote call, so its
            // notification is raised even when the forwarded call fails.
            RaiseStartPlay();
            LogService.DebugFormatted("Enter IVS_OCX_StartBackupPlayBackTVWall:{0},{1},{2},{3},{4},{5},", ulTVWallID, pDomainCode, pNvrCode, pCameraCode, pPlaybackParam, ulWndID);
            int ret = InvokeProxyFunc(channel => channel.IVS_OCX_StartBackupPlayBackTVWall(ulTVWallID, pDomainCode, pNvrCode, pCameraCode, pPlaybackParam, ulWndID));
            LogService.DebugFormatted("Leave IVS_OCX_StartBackupPlayBackTVWall:{0}", ret);
            return ret;
        }
        /// <summary>
        /// Stops backup playback on the given TV wall window and follows the same log, forward and
        /// return pattern as the other stop calls.
        /// </summary>
        public int IVS_OCX_StopBackuplayBackTVWall(uint ulTVWallID, uint ulWndID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_StopBackuplayBackTVWall:{0},{1},", ulTVWallID, ulWndID);
            int ret = InvokeProxyFunc(channel => channel.IVS_OCX_StopBackuplayBackTVWall(ulTVWallID, ulWndID));
            LogService.DebugFormatted("Leave IVS_OCX_StopBackuplayBackTVWall:{0}", ret);
            return ret;
        }
        /// <summary>
        /// Like the backup start above, RaiseStartPlay is raised before forwarding the camera code
        /// and playback parameter string untouched.
        /// </summary>
        public int IVS_OCX_StartPUPlayBackTVWall(uint ulTVWallID, string pCameraCode, string pPlaybackParam, uint ulWndID)
        {
            RaiseStartPlay();
            LogService.DebugFormatted("Enter IVS_OCX_StartPUPlayBackTVWall:{0},{1},{2},{3},", ulTVWallID, pCameraCode, pPlaybackParam, ulWndID);
            int ret = InvokeProxyFunc(channel => channel.IVS_OCX_StartPUPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID));
            LogService.DebugFormatted("Leave IVS_OCX_StartPUPlayBackTVWall:{0}", ret);
            return ret;
        }
        /// <summary>
        /// Goes through InvokeProxyMethod rather than InvokeProxyFunc, and any exception is logged
        /// and turned into -1, so callers see -1 both when the service returns it and when the call
        /// throws.
        /// </summary>
        public int IVS_OCX_GetTVWallAbility(string pDecoderID)
        {
            try
            {
                return InvokeProxyMethod(channel => channel.IVS_OCX_GetTVWallAbility(pDecoderID));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return -1;
            }
        }
        public int IVS_OCX_GetTVWallPortConfig(string pDecoderID)
        {
            try
            {
                return InvokeProxyMethod(channel => channel.IVS_OCX_GetTVWallPortConfig(pDecoderID));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return -1;
            }
        }
        /// <summary>
        /// The config string is passed through unparsed, and errors are handled the same way as in
        /// the two getters above.
        /// </summary>
        public int IVS_OCX_SetTVWallPortConfig(string pConfigPara)
        {
            try
            {
                return InvokeProxyMethod(channel => channel.IVS_OCX_SetTVWallPortConfig(pConfigPara));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return -1;
            }
        }
        /// <summary>
        /// Only entry and the result are logged, not the arguments, so the user name and password
        /// do not appear in the log line.
        /// </summary>
        public int IVS_OCX_ValidateDecoder(string decoderIP, string userName, string pwd, int port, string vendor)
        {
            try
            {
                LogService.InfoFormatted("EivsPlayerSubprocessProxy ===>>> Enter IVS_OCX_ValidateDecoder");
                var ret = InvokeProxyFunc(channel => channel.IVS_OCX_ValidateDecoder(decoderIP, userName, pwd, port, vendor));
                LogService.InfoFormatted("EivsPlayerSubprocessProxy ===>>> Leave IVS_OCX_ValidateDecoder:{0}", ret);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return -1;
            }
        }
        /// <summary>
        /// Returns the service's string reply as is. An exception is logged and becomes
        /// string.Empty, so callers get an empty string rather than an exception on failure.
        /// </summary>
        public string IVS_OCX_AddDecoder(string reqXml)
        {
            try
            {
                return InvokeProxyFunc(channel => channel.IVS_OCX_AddDecoder(reqXml));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return string.Empty;
            }
        }
        /// <summary>
        /// Passes the logo file name and skin value unchanged, mapping any exception to -1 like the
        /// decoder calls.
        /// </summary>
        public int IVS_OCX_ChangePlayerLogo(string fileName, int currentSkinValue)
        {
            try
            {
                return InvokeProxyFunc(channel => channel.IVS_OCX_ChangePlayerLogo(fileName, currentSkinValue));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return -1;
            }
        }
        /// <summary>
        /// Deletes the decoder identified by code and returns the service result, or -1 after
        /// logging if the call throws.
        /// </summary>
        public int IVS_OCX_DeleteDecoder(string code)
        {
            try
            {
                return InvokeProxyFunc(channel => channel.IVS_OCX_DeleteDecoder(code));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return -1;
            }
        }
        /// <summary>
        /// Returns the decoder info string from the service, or string.Empty after logging if the
        /// call throws.
        /// </summary>
        public string IVS_OCX_GetDecoderInfo(string decoderID)
        {
            try
            {
                return InvokeProxyFunc(channel => channel.IVS_OCX_GetDecoderInfo(decoderID));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return string.Empty;
            }
        }
        /// <summary>
        /// Mirrors the add call but returns an int, so a thrown exception becomes -1 instead of an
        /// empty string.
        /// </summary>
        public int IVS_OCX_ModifyDecoder(string reqXml)
        {
            try
            {
                return InvokeProxyFunc(channel => channel.IVS_OCX_ModifyDecoder(reqXml));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return -1;
            }
        }
    }
}
