/*
 * Forwards each call unchanged to the method of the same name on the ocx object (Ocx in the
 * magnifier call) and hands back its result. Most wrappers follow one sequence: write a debug
 * entry line with the inputs, make the control call, write an exit line with the result, call
 * LeaveOcxMethod(this), then return. If anything in the try block throws, the exception goes to
 * LogService.Error and LeaveOcxMethod(this) is still called. The method then returns
 * GetDefaultValue for its return type instead of rethrowing; the void wrappers simply return. The
 * wrappers keep no state of their own, and handles, window IDs and XML strings pass through
 * without checks, so the control alone decides what they mean and whether they are valid.
 */
using System;
using System.Windows.Forms;
using log4net;
using LogService = JALLATIX.EIVS.CoreService.LogService;

namespace JALLATIX.CU.OCX
{
    #region using

	#endregion
    public partial class OcxWrapper
    {
        #region OCX通用操作函数
        /// <summary>
        /// Passes the sync-play string to ocx.IVS_OCX_StartSyncPlay as is and returns its integer
        /// result. The argument is logged before the call and the result after it, so the log shows
        /// both halves of each call.
        /// </summary>
        public int IVS_OCX_StartSyncPlay(String pSyncPlayInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartSyncPlay:{0},", pSyncPlayInfo);
                var ret = ocx.IVS_OCX_StartSyncPlay(pSyncPlayInfo);
                LogService.DebugFormatted("Leave IVS_OCX_StartSyncPlay:{0}", ret);
                // LeaveOcxMethod(this) runs after the exit line is logged, and the catch block
                // calls it too, so it is reached once whether the ocx call returns or throws.
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                // An exception from the ocx call or from the logging is caught here and written to
                // the error log but not rethrown. The caller gets GetDefaultValue(typeof(int))
                // cast to int instead of an exception.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
          
        }

        /// <summary>
        /// No argument is passed to ocx.IVS_OCX_StopSyncPlay. Entry and exit are logged, the
        /// control's integer is returned, and a failure is logged and replaced by the default int
        /// value.
        /// </summary>
        public int IVS_OCX_StopSyncPlay()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopSyncPlay");
                var ret = ocx.IVS_OCX_StopSyncPlay();
                LogService.DebugFormatted("Leave IVS_OCX_StopSyncPlay:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        
        /// <summary>
        /// Returns the record-task string from the control untouched. Nothing is parsed here, so
        /// the control sets the format, and a failure gives GetDefaultValue(typeof(String)) cast to
        /// String.
        /// </summary>
        public String IVS_OCX_GetRecordTask()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRecordTask");
                var ret = ocx.IVS_OCX_GetRecordTask();
                LogService.DebugFormatted("Leave IVS_OCX_GetRecordTask:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
        }

        /// <summary>
        /// Forwards the node code and returns the control's string reply as is. The whole reply is
        /// written to the debug log on exit, so a large answer appears there in full.
        /// </summary>
        public String IVS_OCX_QueryPerformance(String pNodeCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_QueryPerformance:{0},", pNodeCode);
                var ret = ocx.IVS_OCX_QueryPerformance(pNodeCode);
                LogService.DebugFormatted("Leave IVS_OCX_QueryPerformance:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
            
        }
        
        /// <summary>
        /// Same shape as IVS_OCX_QueryPerformance: the node code goes to ocx.IVS_OCX_QueryVersion
        /// unchanged, and its string is returned, or the default string value if the call throws.
        /// </summary>
        public String IVS_OCX_QueryVersion(String pNodeCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_QueryVersion:{0},", pNodeCode);
                var ret = ocx.IVS_OCX_QueryVersion(pNodeCode);
                LogService.DebugFormatted("Leave IVS_OCX_QueryVersion:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }

            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
            
        }
        
        /// <summary>
        /// Unlike its neighbours, this wrapper writes its entry and exit lines through
        /// LogService.InfoFormatted, so its trace is logged at Info level rather than Debug.
        /// </summary>
        public String IVS_OCX_QueryPlatformVersion()
        {
            try
            {
                LogService.InfoFormatted("Enter IVS_OCX_QueryPlatformVersion:");
                var ret = ocx.IVS_OCX_QueryPlatformVersion();
                LogService.InfoFormatted("Leave IVS_OCX_QueryPlatformVersion:{0}",  ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
            
        }

        /// <summary>
        /// Passes the domain code and the unsigned user ID to ocx.IVS_OCX_SignOutUser and returns
        /// its integer result. Both arguments are logged on entry, and a failing call yields the
        /// default int instead of an exception.
        /// </summary>
        public int IVS_OCX_SignOutUser(String pDomainCode, uint ulUserID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SignOutUser:{0},{1},", pDomainCode, ulUserID);
                var ret = ocx.IVS_OCX_SignOutUser(pDomainCode, ulUserID);
                LogService.DebugFormatted("Leave IVS_OCX_SignOutUser:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
            

        }
        #endregion

        #region OCX平台录像下载函数
        /// <summary>
        /// Hands the camera code, start time, end time and download parameter XML to
        /// ocx.IVS_OCX_StartPlatformDownload and returns its string unchanged. Only the first three
        /// arguments reach the entry log; the parameter XML is forwarded but not logged.
        /// </summary>
        public String IVS_OCX_StartPlatformDownload(String pCameraCode, String pStartTime, String pEndTime, String pDownloadParamXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartPlatformDownload:{0},{1},{2},", pCameraCode, pStartTime, pEndTime);
                var ret = ocx.IVS_OCX_StartPlatformDownload(pCameraCode, pStartTime, pEndTime, pDownloadParamXml);
                LogService.DebugFormatted("Leave IVS_OCX_StartPlatformDownload:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }
            
        }

        /// <summary>
        /// Takes a uint download handle, the same kind of value that the PU stop, pause, resume and
        /// info calls below take. The handle is logged and forwarded, and the control's integer, or
        /// the default int on failure, is returned.
        /// </summary>
        public int IVS_OCX_StopPlatformDownload(uint ulDownloadHandle)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopPlatformDownload:{0},", ulDownloadHandle);
                var ret = ocx.IVS_OCX_StopPlatformDownload(ulDownloadHandle);
                LogService.DebugFormatted("Leave IVS_OCX_StopPlatformDownload:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }

        }

        /// <summary>
        /// Mirrors IVS_OCX_StartPlatformDownload, with the same four arguments and the same logging
        /// that leaves the parameter XML out, but forwards to ocx.IVS_OCX_StartPUDownload.
        /// </summary>
        public String IVS_OCX_StartPUDownload(String pCameraCode, String pStartTime, String pEndTime, String pDownloadParamXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartPUDownload:{0},{1},{2},", pCameraCode, pStartTime, pEndTime);
                var ret = ocx.IVS_OCX_StartPUDownload(pCameraCode, pStartTime, pEndTime, pDownloadParamXml);
                LogService.DebugFormatted("Leave IVS_OCX_StartPUDownload:{0}", ret);
                LeaveOcxMethod(this);
                return ret; 
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(String));
            }

        }

        /// <summary>
        /// Forwards the handle to ocx.IVS_OCX_StopPUDownload without checking it. What the control
        /// does with an unknown or zero handle is what comes back: either its code or, if it
        /// throws, the default int.
        /// </summary>
        public int IVS_OCX_StopPUDownload(uint ulDownloadHandle)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopPUDownload:{0},", ulDownloadHandle);
                var ret = ocx.IVS_OCX_StopPUDownload(ulDownloadHandle); ;
                LogService.DebugFormatted("Leave IVS_OCX_StopPUDownload:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
                
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }

        }

        /// <summary>
        /// Keeps no paused flag of its own, so pausing twice or pausing a finished download is
        /// judged only by the control through ocx.IVS_OCX_DownloadPause.
        /// </summary>
        public int IVS_OCX_DownloadPause(uint ulDownloadHandle)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DownloadPause:{0},", ulDownloadHandle);
                var ret = ocx.IVS_OCX_DownloadPause(ulDownloadHandle);
                LogService.DebugFormatted("Leave IVS_OCX_DownloadPause:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }

        }

        /// <summary>
        /// Forwards the handle to ocx.IVS_OCX_DownloadResume. As with pause, the int comes straight
        /// from the control, and an exception yields the default int after it is logged.
        /// </summary>
        public int IVS_OCX_DownloadResume(uint ulDownloadHandle)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DownloadResume:{0},", ulDownloadHandle);
                int ret = ocx.IVS_OCX_DownloadResume(ulDownloadHandle); ;
                LogService.DebugFormatted("Leave IVS_OCX_DownloadResume:{0}", ret);
                LeaveOcxMethod(this);
                return ret; 
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }

        }

        /// <summary>
        /// Returns the control's string for the handle without parsing it. The whole string is
        /// written to the debug log on exit, and an exception turns into the default string value.
        /// </summary>
        public String IVS_OCX_GetDownloadInfo(uint ulDownloadHandle)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDownloadInfo:{0},", ulDownloadHandle);
                var ret = ocx.IVS_OCX_GetDownloadInfo(ulDownloadHandle);
                LogService.DebugFormatted("Leave IVS_OCX_GetDownloadInfo:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }

        }
        #endregion

        #region OCX存储回放函数
        /// <summary>
        /// Starts playback for a camera in the window given by lWndID. All three arguments,
        /// including the playback parameter string, are written to the entry log, unlike the
        /// download starts, which leave their XML out.
        /// </summary>
        public int IVS_OCX_StartPUPlayBack(String pCameraCode, String pPlaybackParam, int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartPUPlayBack:{0},{1},{2},", pCameraCode, pPlaybackParam, lWndID);
                var ret = ocx.IVS_OCX_StartPUPlayBack(pCameraCode, pPlaybackParam, lWndID);
                LogService.DebugFormatted("Leave IVS_OCX_StartPUPlayBack:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
                
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }

        }

        /// <summary>
        /// The only argument is the window ID, the same kind of value that IVS_OCX_StartPUPlayBack
        /// takes as its third argument; no camera code is passed to ocx.IVS_OCX_StopPUPlayBack.
        /// </summary>
        public int IVS_OCX_StopPUPlayBack(int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopPUPlayBack:{0},", lWndID);
                var ret = ocx.IVS_OCX_StopPUPlayBack(lWndID); ;
                LogService.DebugFormatted("Leave IVS_OCX_StopPUPlayBack:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
            
        }

        #endregion

        #region OCX录像备份相关操作函数
        /// <summary>
        /// Forwards the query string and returns the control's task-list string unchanged. If the
        /// call throws, the error is logged and the default string value is returned.
        /// </summary>
        public string IVS_OCX_GetRecordBackupTaskList(string pQueryInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRecordBackupTaskList:{0},", pQueryInfo);
                var ret = ocx.IVS_OCX_GetRecordBackupTaskList(pQueryInfo);
                LogService.DebugFormatted("Leave IVS_OCX_GetRecordBackupTaskList:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 备份计划
        /// </summary>
        /// <param name="pQueryInfo"></param>
        /// <returns></returns>
        public int IVS_OCX_StartRecordBackupTask(string pQueryInfo)
        {
            // The query string goes to ocx.IVS_OCX_StartRecordBackupTask as is, and its integer
            // result is returned. Both are logged, and a failure gives the default int once
            // LogService.Error has recorded it.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartRecordBackupTask:{0},", pQueryInfo);
                var ret = ocx.IVS_OCX_StartRecordBackupTask(pQueryInfo);
                LogService.DebugFormatted("Leave IVS_OCX_StartRecordBackupTask:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Takes the same kind of query string as the start call and forwards it to
        /// ocx.IVS_OCX_StopRecordBackupTask, returning its integer result or the default int on
        /// failure.
        /// </summary>
        public int IVS_OCX_StopRecordBackupTask(string pQueryInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopRecordBackupTask:{0},", pQueryInfo);
                var ret = ocx.IVS_OCX_StopRecordBackupTask(pQueryInfo);
                LogService.DebugFormatted("Leave IVS_OCX_StopRecordBackupTask:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }

        }

        /// <summary>
        /// Passes the request XML through and returns the reply untouched. This wrapper neither
        /// builds nor reads XML, so the caller and the control decide both formats.
        /// </summary>
        public string IVS_OCX_GetDriverList(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDriverList:{0},", pReqXml);
                var ret = ocx.IVS_OCX_GetDriverList(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetDriverList:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }

        }

        /// <summary>
        /// Same pattern as IVS_OCX_GetDriverList: the request XML goes to
        /// ocx.IVS_OCX_GetTemplateList, and its string, or the default string on failure, comes
        /// back.
        /// </summary>
        public string IVS_OCX_GetTemplateList(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetTemplateList:{0},", pReqXml);
                var ret = ocx.IVS_OCX_GetTemplateList(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetTemplateList:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }

        }

        /// <summary>
        /// Like the start and stop backup calls, this takes one query string and returns the
        /// control's int, here from ocx.IVS_OCX_DelRecordBackupTask.
        /// </summary>
        public int IVS_OCX_DelRecordBackupTask(string pQueryInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DelRecordBackupTask:{0},", pQueryInfo);
                var ret = ocx.IVS_OCX_DelRecordBackupTask(pQueryInfo);
                LogService.DebugFormatted("Leave IVS_OCX_DelRecordBackupTask:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }

        }

        /// <summary>
        /// Takes a task description string, which is logged in full on entry and forwarded to
        /// ocx.IVS_OCX_AddRecordBackupTask. Its int result is returned, or the default int after a
        /// logged failure.
        /// </summary>
        public int IVS_OCX_AddRecordBackupTask(string pBackupTask)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddRecordBackupTask:{0},", pBackupTask);
                int ret = ocx.IVS_OCX_AddRecordBackupTask(pBackupTask);
                LogService.DebugFormatted("Leave IVS_OCX_AddRecordBackupTask:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }

        }

        /// <summary>
        /// Returns nothing, so a failure in ocx.IVS_OCX_SetEventReceiver shows up only in the error
        /// log. Callers cannot learn from this method whether the call succeeded.
        /// </summary>
        public void IVS_OCX_SetEventReceiver()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetEventReceiver");
                ocx.IVS_OCX_SetEventReceiver();
                LogService.DebugFormatted("Leave IVS_OCX_SetEventReceiver");
                LeaveOcxMethod(this);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
            }
        }
        #endregion

        #region 操作键盘WND操作函数 

        /// <summary>
        /// Forwards the window ID and the enable value, both unsigned, to ocx.IVS_OCX_SetWndDrag.
        /// The enable value is a uint rather than a bool, so the control sets which values it
        /// accepts.
        /// </summary>
        public int IVS_OCX_SetWndDrag(uint ulWndID, uint ulEnable)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetWndDrag:{0},{1},",ulWndID,ulEnable);
            var ret = ocx.IVS_OCX_SetWndDrag(ulWndID,ulEnable);
            LogService.DebugFormatted("Leave IVS_OCX_SetWndDrag:{0}",ret);
            LeaveOcxMethod(this);
            return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }

        }

        /// <summary>
        /// Void like IVS_OCX_SetEventReceiver: the refresh type is logged and forwarded, and an
        /// exception is logged and dropped, so the caller sees no sign of failure.
        /// </summary>
        public void IVS_OCX_RefreshWnd(uint ulRefreshType)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_RefreshWnd:{0},",ulRefreshType);
                   ocx.IVS_OCX_RefreshWnd(ulRefreshType);
                LogService.DebugFormatted("Leave IVS_OCX_RefreshWnd");
                LeaveOcxMethod(this);   
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
            }

        }

        #endregion

        #region 报警同步

        /// <summary>
        /// Forwards the request XML to ocx.IVS_OCX_GetAlarmLinkageAction and returns its string. On
        /// failure the exception is logged and the default string is returned.
        /// </summary>
        public String IVS_OCX_GetAlarmLinkageAction(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetAlarmLinkageAction:{0},",pReqXml);
            var ret = ocx.IVS_OCX_GetAlarmLinkageAction(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetAlarmLinkageAction:{0}",ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }

        }

        #endregion

        #region 密码长度控制

        /// <summary>
        /// Only the method name is logged on entry; the password argument is never written to the
        /// log, while the returned strength string is logged on exit.
        /// </summary>
        public String IVS_OCX_GetPWDStrength(String pPWD)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetPWDStrength");
                var ret= ocx.IVS_OCX_GetPWDStrength(pPWD);
                LogService.DebugFormatted("Leave IVS_OCX_GetPWDStrength:{0}",ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }

        }

        #endregion

        #region 切换计划

        /// <summary>
        /// The switch plan string is logged and passed to ocx.IVS_OCX_AddCameraSwitchPlan. Its int
        /// result comes back, or the default int if the call throws.
        /// </summary>
        public int IVS_OCX_AddCameraSwitchPlan(String pSwitchPlanInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddCameraSwitchPlan:{0},", pSwitchPlanInfo);
                var ret = ocx.IVS_OCX_AddCameraSwitchPlan(pSwitchPlanInfo);
                LogService.DebugFormatted("Leave IVS_OCX_AddCameraSwitchPlan:{0}", ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }

        }

        /// <summary>
        /// Deletes by the switch ID string, the same form of ID that IVS_OCX_GetCameraSwitchPlan
        /// takes. The control's int result is returned unchanged.
        /// </summary>
        public int IVS_OCX_DelCameraSwitchPlan(String pCameraSwitchID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DelCameraSwitchPlan:{0},",pCameraSwitchID);
                var ret= ocx.IVS_OCX_DelCameraSwitchPlan(pCameraSwitchID);
                LogService.DebugFormatted("Leave IVS_OCX_DelCameraSwitchPlan:{0}",ret);
                LeaveOcxMethod(this);
               return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
           
        }

        /// <summary>
        /// Takes no argument and returns the whole list string from the control, which is also
        /// written to the debug log in full on exit.
        /// </summary>
        public String IVS_OCX_GetCameraSwitchPlanList()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCameraSwitchPlanList");
                var ret=ocx.IVS_OCX_GetCameraSwitchPlanList();
                LogService.DebugFormatted("Leave IVS_OCX_GetCameraSwitchPlanList:{0}",ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
         
        }

        /// <summary>
        /// Forwards one switch ID and returns the control's string for it, or the default string
        /// when the call throws.
        /// </summary>
        public String IVS_OCX_GetCameraSwitchPlan(String pCameraSwitchID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCameraSwitchPlan:{0},",pCameraSwitchID);
                var ret = ocx.IVS_OCX_GetCameraSwitchPlan(pCameraSwitchID);
                LogService.DebugFormatted("Leave IVS_OCX_GetCameraSwitchPlan:{0}",ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
            
        }

        #endregion

        #region 锁定录像

        /// <summary>
        /// The XML argument goes to ocx.IVS_OCX_GetLockedRecord, and the returned string is passed
        /// back unchanged. A failure is logged and answered with the default string.
        /// </summary>
        public String IVS_OCX_GetLockedRecord(String pUnlockXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetLockedRecord:{0},",pUnlockXml);
                var ret = ocx.IVS_OCX_GetLockedRecord(pUnlockXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetLockedRecord:{0}",ret);
                LeaveOcxMethod(this);
            return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
          
        }

        /// <summary>
        /// Passes its XML argument to ocx.IVS_OCX_UnlockRecord and returns its int result. A thrown
        /// exception is logged, and the default int is returned instead.
        /// </summary>
        public int IVS_OCX_UnlockRecord(String pUnlockXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_UnlockRecord:{0},",pUnlockXml);
                var ret= ocx.IVS_OCX_UnlockRecord(pUnlockXml);
                LogService.DebugFormatted("Leave IVS_OCX_UnlockRecord:{0}",ret);
                LeaveOcxMethod(this);
               return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        #endregion

        #region 回放控制

        /// <summary>
        /// The float speed is passed on as is, with no range or sign check here, so a value such as
        /// 0 or a negative speed reaches the control unchanged. The entry log records it together
        /// with the window ID.
        /// </summary>
        public int IVS_OCX_SetPlayBackSpeed(int lWndID, float fSpeed)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetPlayBackSpeed:{0},{1},",lWndID,fSpeed);
                int ret = ocx.IVS_OCX_SetPlayBackSpeed(lWndID, fSpeed);
                LogService.DebugFormatted("Leave IVS_OCX_SetPlayBackSpeed:{0}",ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
           
        }

        /// <summary>
        /// The speed is set as a float but read back here as a String, so the caller has to parse
        /// the returned text, which this wrapper passes through without conversion.
        /// </summary>
        public String IVS_OCX_GetPlayBackSpeed(int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetPlayBackSpeed:{0},",lWndID);
                var ret=ocx.IVS_OCX_GetPlayBackSpeed(lWndID);
                LogService.DebugFormatted("Leave IVS_OCX_GetPlayBackSpeed:{0}",ret);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
            
        }

        /// <summary>
        /// Unlike most wrappers in this file, this one writes no entry or exit lines. Only an
        /// exception reaches the log, through LogService.Error, before the default string is
        /// returned.
        /// </summary>
        public String IVS_OCX_GetPlayBackTime(int lWndID)
        {
            try
            {
                var ret = ocx.IVS_OCX_GetPlayBackTime(lWndID);
                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
              
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion

        #region 放大镜
        /// <summary>
        /// 获取放大开启状态
        /// </summary>
        /// <param name="WndID">窗格ID</param>
        /// <returns>放大器状态 0未开启 1开启</returns>
        public String IVS_OCX_GetMagnifyState(int WndID)
        {
            try
            {
                // Calls through Ocx rather than the ocx used by the other wrappers, and like
                // IVS_OCX_GetPlayBackTime it logs nothing on success. An exception yields the
                // default string instead.
                var ret = Ocx.IVS_OCX_GetMagnifyState(WndID);
                LeaveOcxMethod(this);
            return ret;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
          
        }
        #endregion
    }
}
