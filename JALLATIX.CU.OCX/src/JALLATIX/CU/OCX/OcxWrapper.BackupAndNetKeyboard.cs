/*
 * Forwards alarm, recording-backup, bookmark, TV-wall, network-keyboard and device-configuration
 * calls to the hosted ActiveX control in the ocx field, with one method per control operation.
 * Every method follows the same steps: log an Enter line, call the control with its arguments
 * unchanged, log a Leave line with the result, call LeaveOcxMethod(this), and return the control's
 * value. If anything in those steps throws, the exception goes to LogService.Error and
 * LeaveOcxMethod is still called. The method then returns whatever GetDefaultValue supplies for
 * its return type, so no exception reaches the caller. Here the methods share only the ocx field
 * and the logging service.
 */
using System;
using AxIVS_OCXPlayer;
using JALLATIX.EIVS.CoreService;
using System.Windows.Forms;
using log4net;

namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper 
    {
//--------------------------IVS_OCX_StopAlarmAreaGuard-----
        public int IVS_OCX_StopAlarmAreaGuard(string pDomainCode, uint ulAlarmAreaID)
        {
            // The try covers the logging, the control call and LeaveOcxMethod. A failure at any of
            // these points ends in the catch block below, never in the caller.
            try
            {
                // The format string ends with a trailing comma after the last argument. Log
                // readers that parse these lines should expect that comma rather than treat it as
                // an empty extra field.
                LogService.DebugFormatted("Enter IVS_OCX_StopAlarmAreaGuard:{0},{1},", pDomainCode, ulAlarmAreaID);
				
                // The int is the control's own status code, passed back without interpretation.
                // Success or failure is decided by the caller, not here.
                int nRetVal = ocx.IVS_OCX_StopAlarmAreaGuard(pDomainCode, ulAlarmAreaID);
				LogService.DebugFormatted("Leave IVS_OCX_StopAlarmAreaGuard:{0}",nRetVal);
                // LeaveOcxMethod comes after the Leave log line, so a successful call makes
                // exactly one call to it. If anything earlier in the try throws, this line is
                // skipped and the catch block makes the single call instead. Moving it above the
                // control call would change that pairing.
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The exception is logged, not rethrown. The caller gets only the value
                // GetDefaultValue returns for typeof(int), cast back to int, and sees nothing else
                // of the failure.
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_AlarmCommission-------
        public int IVS_OCX_AlarmCommission(string pReqXml)
        {
            try
            {
                // The whole request XML goes into the Debug log. A large document therefore
                // produces an equally large log line.
                LogService.DebugFormatted("Enter IVS_OCX_AlarmCommission:{0},", pReqXml);
				
                // The XML text is handed to the control as is. This wrapper does no parsing,
                // schema check or null check, so a null or malformed string is judged only by the
                // control.
                int nRetVal = ocx.IVS_OCX_AlarmCommission(pReqXml);
				LogService.DebugFormatted("Leave IVS_OCX_AlarmCommission:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_GetAlarmEventInfo-----
        public string IVS_OCX_GetAlarmEventInfo(int uiAlarmEventId, string pAlarmInCode)
        {
            try
            {
                // The int event id and the string input code are logged in this order, matching
                // their order in the control call.
                LogService.DebugFormatted("Enter IVS_OCX_GetAlarmEventInfo:{0},{1},", uiAlarmEventId, pAlarmInCode);
				
                // Here the control returns a string instead of a status code. The whole string is
                // logged at Leave and returned unchanged.
                string nRetVal = ocx.IVS_OCX_GetAlarmEventInfo(uiAlarmEventId, pAlarmInCode);
				LogService.DebugFormatted("Leave IVS_OCX_GetAlarmEventInfo:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // Casting an object reference to string succeeds for null as well as for a real
                // string. So this cast cannot throw whether GetDefaultValue returns a string or
                // null for typeof(string).
                return (string)GetDefaultValue(typeof(string));
            }
        }

//--------------------------IVS_OCX_ModLockRecord---------
        public int IVS_OCX_ModLockRecord(string pLockXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModLockRecord:{0},", pLockXml);
				
                // The lock XML is forwarded without inspection, the same way as the other
                // XML-taking methods here.
                int nRetVal = ocx.IVS_OCX_ModLockRecord(pLockXml);
				LogService.DebugFormatted("Leave IVS_OCX_ModLockRecord:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_ShowPaneBar-----------
        public int IVS_OCX_ShowPaneBar(uint ulWndID, uint ulStyle)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ShowPaneBar:{0},{1},", ulWndID, ulStyle);
				
                // Both uint values reach the control without range checks. A window id or style
                // the control does not know is reported only through the returned code.
                int nRetVal = ocx.IVS_OCX_ShowPaneBar(ulWndID, ulStyle);
				LogService.DebugFormatted("Leave IVS_OCX_ShowPaneBar:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_StopDisasterRecoveryDownload-----
        public int IVS_OCX_StopDisasterRecoveryDownload(uint ulDownloadHandle)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopDisasterRecoveryDownload:{0},", ulDownloadHandle);
				
                // The download handle is forwarded as given. Nothing in this wrapper records which
                // handles are open, so stopping an unknown or already stopped handle is left
                // entirely to the control.
                int nRetVal = ocx.IVS_OCX_StopDisasterRecoveryDownload(ulDownloadHandle);
				LogService.DebugFormatted("Leave IVS_OCX_StopDisasterRecoveryDownload:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_StartDisasterRecoveryDownload
        public string IVS_OCX_StartDisasterRecoveryDownload(string pCameraCode, string pStartTime, string pEndTime, string pDownloadParamXml)
        {
            try
            {
                // Unlike most methods here, the Enter line records no arguments. The camera code,
                // time range and parameter XML of this request will not appear in the log; only
                // the returned string does.
                LogService.DebugFormatted("Enter IVS_OCX_StartDisasterRecoveryDownload");
				
                // All four strings, including the start and end times, pass through as text. No
                // time parsing or ordering check happens before the control sees them.
                string nRetVal = ocx.IVS_OCX_StartDisasterRecoveryDownload(pCameraCode , pStartTime, pEndTime, pDownloadParamXml);
				LogService.DebugFormatted("Leave IVS_OCX_StartDisasterRecoveryDownload:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

//--------------------------IVS_OCX_StartBackupDownload
        public string IVS_OCX_StartBackupDownload(string pDomainCode, string pNVRCode, string pCameraCode, string pStartTime, string pEndTime, string pDownloadParamXml)
        {
            try
            {
                // As with the disaster-recovery download, the Enter line omits all six arguments,
                // so the log holds only the result logged at Leave.
                LogService.DebugFormatted("Enter IVS_OCX_StartBackupDownload");
				
                string nRetVal = ocx.IVS_OCX_StartBackupDownload(pDomainCode, pNVRCode, pCameraCode, pStartTime, pEndTime, pDownloadParamXml);
				LogService.DebugFormatted("Leave IVS_OCX_StartBackupDownload:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

//--------------------------IVS_OCX_StopBackupDownload
        public int IVS_OCX_StopBackupDownload(uint ulDownloadHandle)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopBackupDownload:{0},", ulDownloadHandle);
				
                // The handle is forwarded unchanged, like the disaster-recovery stop above; this
                // wrapper keeps no record of open download handles.
                int nRetVal = ocx.IVS_OCX_StopBackupDownload(ulDownloadHandle);
				LogService.DebugFormatted("Leave IVS_OCX_StopBackupDownload:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_AddRealPlayBookmark------
        public string IVS_OCX_AddRealPlayBookmark(string pCameraCode, string pBookmarkName, string pBookmarkTime)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddRealPlayBookmark:{0},{1},{2},", pCameraCode, pBookmarkName, pBookmarkTime);
				
                // The bookmark time stays a string. The wrapper never converts or validates it, so
                // its format must already be what the control accepts.
                string nRetVal = ocx.IVS_OCX_AddRealPlayBookmark(pCameraCode, pBookmarkName, pBookmarkTime);
				LogService.DebugFormatted("Leave IVS_OCX_AddRealPlayBookmark:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

//--------------------------IVS_OCX_ModifyRealPlayBookmark
        public int IVS_OCX_ModifyRealPlayBookmark(string pCameraCode, uint ulBookmarkID, string pNewBookmarkName)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyRealPlayBookmark:{0},{1},{2},", pCameraCode, ulBookmarkID, pNewBookmarkName);
				
                // The bookmark id is a uint passed straight through. Whether it exists for the
                // given camera is checked, if at all, by the control.
                int nRetVal = ocx.IVS_OCX_ModifyRealPlayBookmark(pCameraCode, ulBookmarkID, pNewBookmarkName);
				LogService.DebugFormatted("Leave IVS_OCX_ModifyRealPlayBookmark:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_DeleteRealPlayBookmark-----
        public int IVS_OCX_DeleteRealPlayBookmark(string pCameraCode, uint ulBookmarkID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteRealPlayBookmark:{0},{1},", pCameraCode, ulBookmarkID);
				
                int nRetVal = ocx.IVS_OCX_DeleteRealPlayBookmark(pCameraCode, ulBookmarkID);
				LogService.DebugFormatted("Leave IVS_OCX_DeleteRealPlayBookmark:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
       
//--------------------------IVS_OCX_StartSyncPlayTVWall
        public int IVS_OCX_StartSyncPlayTVWall(uint ulTVWallID, string pSyncPlayInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartSyncPlayTVWall:{0},{1},", ulTVWallID, pSyncPlayInfo);
				
                // The TV-wall id and the sync-play text are forwarded together; the text is logged
                // in full on entry.
                int nRetVal = ocx.IVS_OCX_StartSyncPlayTVWall(ulTVWallID, pSyncPlayInfo);
				LogService.DebugFormatted("Leave IVS_OCX_StartSyncPlayTVWall:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_StopSyncPlayTVWall---
        public int IVS_OCX_StopSyncPlayTVWall(uint ulTVWallID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopSyncPlayTVWall:{0},", ulTVWallID);
				
                // Only the TV-wall id is needed to stop. This wrapper keeps no record of which
                // walls were started, so the order of start and stop calls is up to the caller.
                int nRetVal = ocx.IVS_OCX_StopSyncPlayTVWall(ulTVWallID);
				LogService.DebugFormatted("Leave IVS_OCX_StopSyncPlayTVWall:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_SetPaneEMap----------
        public string IVS_OCX_SetPaneEMap(uint ulWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetPaneEMap:{0},", ulWndID);
				
                // This window-id call returns a string rather than an int status, so its failure
                // fallback is the string default below.
                string nRetVal = ocx.IVS_OCX_SetPaneEMap(ulWndID);
				LogService.DebugFormatted("Leave IVS_OCX_SetPaneEMap:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

//--------------------------IVS_OCX_GetPWDExpireInfo-----
        public string IVS_OCX_GetPWDExpireInfo()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetPWDExpireInfo");
				
                // No arguments are sent. The whole returned string is written to the Debug log at
                // Leave.
                string nRetVal = ocx.IVS_OCX_GetPWDExpireInfo();
				LogService.DebugFormatted("Leave IVS_OCX_GetPWDExpireInfo:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

//--------------------------IVS_OCX_GetNetkeyboardList-----
        public string IVS_OCX_GetNetkeyboardList()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetNetkeyboardList");
				
                // Like the password call above, this takes no arguments and logs the full returned
                // string.
                string nRetVal = ocx.IVS_OCX_GetNetkeyboardList();
				LogService.DebugFormatted("Leave IVS_OCX_GetNetkeyboardList:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

//--------------------------IVS_OCX_SaveNetkeyboardCamera--
        public int IVS_OCX_SaveNetkeyboardCamera(string pNetboardCameraList)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SaveNetkeyboardCamera:{0},", pNetboardCameraList);
				
                // The camera list text is logged in full on entry and forwarded unchanged.
                int nRetVal = ocx.IVS_OCX_SaveNetkeyboardCamera(pNetboardCameraList);
				LogService.DebugFormatted("Leave IVS_OCX_SaveNetkeyboardCamera:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_GetTvuCameraKeyRelation----------
        public string IVS_OCX_GetTvuCameraKeyRelation()
        {
            try
            {
                // This method and its Leave line use InfoFormatted, while the neighbouring methods
                // use DebugFormatted. Its entries therefore follow a different log-level setting
                // from the rest of the file.
                LogService.InfoFormatted("Enter IVS_OCX_GetTvuCameraKeyRelation");
				
                string nRetVal = ocx.IVS_OCX_GetTvuCameraKeyRelation();
				LogService.InfoFormatted("Leave IVS_OCX_GetTvuCameraKeyRelation:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

//--------------------------IVS_OCX_SetTvuCameraKeyRelation-----
        public string IVS_OCX_SetTvuCameraKeyRelation(string pNetboardCameraList)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetTvuCameraKeyRelation:{0},", pNetboardCameraList);
				
                // This setter returns a string rather than an int status. Callers must read the
                // returned text, or the default string on failure, to learn the outcome.
                string nRetVal = ocx.IVS_OCX_SetTvuCameraKeyRelation(pNetboardCameraList);
				LogService.DebugFormatted("Leave IVS_OCX_SetTvuCameraKeyRelation:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

//--------------------------IVS_OCX_ModNetkeyboardCamera-----
        public int IVS_OCX_ModNetkeyboardCamera(string pNetboardCamera)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModNetkeyboardCamera:{0},", pNetboardCamera);
				
                int nRetVal = ocx.IVS_OCX_ModNetkeyboardCamera(pNetboardCamera);
				LogService.DebugFormatted("Leave IVS_OCX_ModNetkeyboardCamera:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_SetNetKeyBoardParam----
        public int IVS_OCX_SetNetKeyBoardParam(string pNetboardUserInfo)
        {
            try
            {
                // The Enter line leaves out the parameter text, so the value sent to the control
                // is not logged anywhere in this method.
                LogService.DebugFormatted("Enter IVS_OCX_SetNetKeyBoardParam");
				
                int nRetVal = ocx.IVS_OCX_SetNetKeyBoardParam(pNetboardUserInfo);
				LogService.DebugFormatted("Leave IVS_OCX_SetNetKeyBoardParam:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_StartDisasterRecoveryPlayBack
        public int IVS_OCX_StartDisasterRecoveryPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartDisasterRecoveryPlayBack:{0},{1},{2},", pCameraCode, pPlaybackParam, lWndID);
				
                // The window id here is a signed int, while pane-bar and e-map calls use a uint
                // window id. The value is forwarded with the type the control method declares.
                int nRetVal = ocx.IVS_OCX_StartDisasterRecoveryPlayBack(pCameraCode, pPlaybackParam, lWndID);
				LogService.DebugFormatted("Leave IVS_OCX_StartDisasterRecoveryPlayBack:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

//--------------------------IVS_OCX_StopDisasterRecoveryPlayBack
        public int IVS_OCX_StopDisasterRecoveryPlayBack(int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopDisasterRecoveryPlayBack:{0},", lWndID);
				
                // Stopping is keyed by the same signed window id, not by a handle.
                int nRetVal = ocx.IVS_OCX_StopDisasterRecoveryPlayBack(lWndID);
				LogService.DebugFormatted("Leave IVS_OCX_StopDisasterRecoveryPlayBack:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
//--------------------------IVS_OCX_ImportDevCfgFile-----
        public int IVS_OCX_ImportDevCfgFile(string pDevCode, string pCFGFile)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ImportDevCfgFile:{0},{1},", pDevCode, pCFGFile);
				
                // The configuration file argument is passed as a string. No file-existence or path
                // check happens here, so any file error surfaces only in the control's return
                // code.
                int nRetVal = ocx.IVS_OCX_ImportDevCfgFile(pDevCode, pCFGFile);
				LogService.DebugFormatted("Leave IVS_OCX_ImportDevCfgFile:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
//--------------------------IVS_OCX_ExportDevCfgFile------
        public int IVS_OCX_ExportDevCfgFile(string pDevCode, string pCFGFilePath)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ExportDevCfgFile:{0},{1},", pDevCode, pCFGFilePath);
				
                // The export path is forwarded unchanged. Creating or overwriting the file is left
                // to the control.
                int nRetVal = ocx.IVS_OCX_ExportDevCfgFile(pDevCode, pCFGFilePath);
				LogService.DebugFormatted("Leave IVS_OCX_ExportDevCfgFile:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
//--------------------------IVS_OCX_PlaybackFrameStepForwardTVWall
        public int IVS_OCX_PlaybackFrameStepForwardTVWall(uint ulTVWallID, int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_PlaybackFrameStepForwardTVWall:{0},{1},", ulTVWallID, lWndID);
				
                // A TV-wall id and a window id together address one pane for a single frame step.
                // Each call is forwarded independently, with no state kept between steps.
                int nRetVal = ocx.IVS_OCX_PlaybackFrameStepForwardTVWall(ulTVWallID, lWndID);
				LogService.DebugFormatted("Leave IVS_OCX_PlaybackFrameStepForwardTVWall:{0}",nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
//---------------------------IVS_OCX_DelGuardPos----------------------------
        public int IVS_OCX_DelGuardPos(string pGuardPosInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DelGuardPos:{0},", pGuardPosInfo);

                // The guard-position text is logged in full and forwarded without parsing.
                int nRetVal = ocx.IVS_OCX_DelGuardPos(pGuardPosInfo);
                LogService.DebugFormatted("Leave IVS_OCX_DelGuardPos:{0}", nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        //--------------------------IVS_OCX_AddCameraSwitchPlanTVWall------------------
        public int IVS_OCX_AddCameraSwitchPlanTVWall(string pSwitchPlanInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddCameraSwitchPlanTVWall:{0},", pSwitchPlanInfo);

                // The plan text is forwarded as is; no TV-wall id is passed separately for this
                // call.
                int nRetVal = ocx.IVS_OCX_AddCameraSwitchPlanTVWall(pSwitchPlanInfo);
                LogService.DebugFormatted("Leave IVS_OCX_AddCameraSwitchPlanTVWall:{0}", nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        //--------------------------IVS_OCX_DelCameraSwitchPlanTVWall------------------
        public int IVS_OCX_DelCameraSwitchPlanTVWall(uint ulTVWallID, string pCameraSwitchID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DelCameraSwitchPlanTVWall:{0},{1},", ulTVWallID, pCameraSwitchID);

                // The switch id is a string while the TV-wall id is a uint. Both go to the control
                // unchanged.
                int nRetVal = ocx.IVS_OCX_DelCameraSwitchPlanTVWall(ulTVWallID, pCameraSwitchID);
                LogService.DebugFormatted("Leave IVS_OCX_DelCameraSwitchPlanTVWall:{0}", nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        //--------------------------IVS_OCX_GetCameraSwitchPlanListTVWall------------------
        public string IVS_OCX_GetCameraSwitchPlanListTVWall()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCameraSwitchPlanListTVWall");

                // The list request takes no arguments, and the full returned text is logged at
                // Leave.
                string nRetVal = ocx.IVS_OCX_GetCameraSwitchPlanListTVWall();
                LogService.DebugFormatted("Leave IVS_OCX_GetCameraSwitchPlanListTVWall:{0}", nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        //--------------------------IVS_OCX_GetCameraSwitchPlanTVWall------------------
        public string IVS_OCX_GetCameraSwitchPlanTVWall(uint ulTVWallID, string pCameraSwitchID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCameraSwitchPlanTVWall:{0},{1},", ulTVWallID, pCameraSwitchID);

                // The same TV-wall id and switch id pair used for deletion selects a single plan
                // here, returned as a string.
                string nRetVal = ocx.IVS_OCX_GetCameraSwitchPlanTVWall(ulTVWallID, pCameraSwitchID);
                LogService.DebugFormatted("Leave IVS_OCX_GetCameraSwitchPlanTVWall:{0}", nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        //--------------------------IVS_OCX_ModLockBackupRecord----------
        public int IVS_OCX_ModLockBackupRecord(string pLockXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModLockBackupRecord:{0},", pLockXml);
                // The Enter log, the control call and the Leave log sit on consecutive lines, but
                // the order is the same as in every other method.
                int nRetVal = ocx.IVS_OCX_ModLockBackupRecord(pLockXml);
                LogService.DebugFormatted("Leave IVS_OCX_ModLockBackupRecord:{0}", nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        //--------------------------IVS_OCX_LockUser----------
        public int IVS_OCX_LockUser(string pDomainCode, uint ulUserID, uint ulLock)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_LockUser:{0},{1},{2},", pDomainCode, ulUserID, ulLock);

                // The lock flag is a uint forwarded raw. This wrapper gives no meaning to its
                // values and leaves them to the control.
                int nRetVal = ocx.IVS_OCX_LockUser(pDomainCode, ulUserID, ulLock);
                LogService.DebugFormatted("Leave IVS_OCX_LockUser:{0}", nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }


        //--------------------------IVS_OCX_LocalSnapshot------------------
        public int IVS_OCX_LocalSnapshot(int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_LocalSnapshot:{0},", lWndID);

                // The snapshot is addressed by a signed window id and reported only through the
                // int code.
                int nRetVal = ocx.IVS_OCX_LocalSnapshot(lWndID);
                LogService.DebugFormatted("Leave IVS_OCX_LocalSnapshot:{0}", nRetVal);
                LeaveOcxMethod(this);
                return nRetVal;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // As in every method here, the snapshot call ends in the int fallback after the
                // exception has been logged.
                return (int)GetDefaultValue(typeof(int));
            }
        }

    }
}
