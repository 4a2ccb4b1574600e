/*
 * Forwards recording-policy, role and permission, platform playback, window display, audio and
 * voice talkback requests to the control held in the ocx field, and returns the control's answer
 * unchanged. Every method follows one sequence: it logs an Enter line through LogService, passes
 * its arguments straight to the control, logs a Leave line, calls LeaveOcxMethod(this) and returns
 * the result. If anything in the try block throws, the exception is logged with LogService.Error,
 * LeaveOcxMethod(this) still runs, and a fallback value is returned instead of rethrowing. The
 * methods keep no state of their own here; the ocx field and LeaveOcxMethod are shared with the
 * rest of the partial class.
 */
using AxIVS_OCXPlayer;
using JALLATIX.EIVS.CoreService;
using System;
using System.Windows.Forms;

namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper
    {
        #region 录像策略

        /// <summary>
        /// The XML string goes to the control as is, with no parsing or checks here, so a malformed
        /// policy is the control's to report through its int result. If the call throws, the method
        /// returns default(int), which is 0.
        /// </summary>
        public int IVS_OCX_SetRecordPolicyByTime(string pRecordPolicyXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetRecordPolicyByTime:{0},", pRecordPolicyXml);
                int result = ocx.IVS_OCX_SetRecordPolicyByTime(pRecordPolicyXml);

                LogService.DebugFormatted("Leave IVS_OCX_SetRecordPolicyByTime:{0}", result);
                // LeaveOcxMethod is called once in the try path and once in the catch path rather
                // than in a finally block, so any new return or branch added to these methods must
                // also call it, or that path will skip it.
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// Although named as the Ex form of the time policy call, this wraps the control's
        /// SetBatchRecordPolicyByTime, and both log lines use that batch name, so search logs for
        /// the batch name when tracing it. On an exception it returns string.Empty, while the other
        /// string-returning methods here return null, so callers must check for an empty string to
        /// detect that case.
        /// </summary>
        public string IVS_OCX_SetRecordPolicyByTimeEx(string pRecordPolicyXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetBatchRecordPolicyByTime:{0},", pRecordPolicyXml);
                string result = ocx.IVS_OCX_SetBatchRecordPolicyByTime(pRecordPolicyXml);


                LogService.DebugFormatted("Leave IVS_OCX_SetBatchRecordPolicyByTime:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return string.Empty;
            }
        }


        /// <summary>
        /// 设置摄像机存储冗余策略
        /// </summary>
        /// <param name="cameraCode">摄像机编码</param>
        /// <param name="timeLength">录像时间</param>
        public int IVS_OCX_SetStorageRedundanceStrategy(string cameraCode, int timeLength)
        {
            // cameraCode and timeLength reach the control unchanged; no range check is made on
            // timeLength here, so zero or negative values are left to the control to accept or
            // reject. A caught exception yields 0.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetStorageRedundanceStrategy:cameraCode is {0}, timeLength is {1}", cameraCode, timeLength);
                int result = ocx.IVS_OCX_SetStorageRedundanceStrategy(cameraCode, timeLength);

                LogService.DebugFormatted("Leave IVS_OCX_SetStorageRedundanceStrategy:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// 获取摄像机存储冗余策略
        /// </summary>
        public string IVS_OCX_GetStorageRedundanceStrategy(string cameraCode)
        {
            // Returns the control's string for the given camera code, and null if the call throws,
            // so callers must handle a null result before reading it.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetStorageRedundanceStrategy:{0}", cameraCode);
                string result = ocx.IVS_OCX_GetStorageRedundanceStrategy(cameraCode);


                LogService.DebugFormatted("Leave IVS_OCX_GetStorageRedundanceStrategy:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
        }

        #endregion

        #region 权限管理

        /// <summary>
        /// 获取用户ID。
        /// </summary>
        /// <returns>字符串(获取失败返回null)</returns>
        public string IVS_OCX_GetUserID()
        {
            // Takes no arguments and returns the control's user ID string; the null that the
            // summary gives for failure also comes from default(string) when an exception is
            // caught here.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetUserID");
                string result = ocx.IVS_OCX_GetUserID();
                LogService.DebugFormatted("Leave IVS_OCX_GetUserID:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
        }

        /// <summary>
        /// 备份用户数据，弹出文件对话框。
        /// </summary>
        public int IVS_OCX_BackupUserData()
        {
            // The summary says a file dialog opens, so this call can block until the user closes
            // it; the int result is logged and returned, or 0 if an exception is caught.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_BackupUserData");
                int result = ocx.IVS_OCX_BackupUserData();
                LogService.DebugFormatted("Leave IVS_OCX_BackupUserData:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// 恢复用户数据，弹出文件对话框。
        /// </summary>
        public int IVS_OCX_RestoreUserData()
        {
            // Mirrors IVS_OCX_BackupUserData: the control opens the dialog and performs the
            // restore, and this wrapper only logs, calls LeaveOcxMethod and returns the int, with
            // 0 on a caught exception.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_RestoreUserData");
                int result = ocx.IVS_OCX_RestoreUserData();
                LogService.DebugFormatted("Leave IVS_OCX_RestoreUserData:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// 查询用户组的详细信息。
        /// </summary>
        /// <param name="pDomainCode">域编码。(用来标识域ID)</param>
        /// <param name="ulRoleID">用户组ID。</param>
        /// <returns>字符串(获取失败返回null)</returns>
        public string IVS_OCX_GetRoleInfoByRoleID(string pDomainCode, uint ulRoleID)
        {
            // The domain code and the unsigned role ID are logged and then forwarded; because
            // ulRoleID is uint, the caller cannot pass a negative ID. The result is the control's
            // string, or null on an exception.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRoleInfoByRoleID:{0},{1},", pDomainCode, ulRoleID);
                string result = ocx.IVS_OCX_GetRoleInfoByRoleID(pDomainCode, ulRoleID);

                LogService.DebugFormatted("Leave IVS_OCX_GetRoleInfoByRoleID:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
        }

        /// <summary>
        /// 根据用户ID查询用户信息
        /// </summary>
        /// <param name="pDomainCode">域编码。(用来标识域ID)</param>
        /// <param name="ulUserID">将要被查询的用户ID。</param>
        /// <returns>字符串(获取失败返回null)</returns>
        public string IVS_OCX_GetRoleInfoByUserID(string pDomainCode, uint ulUserID)
        {
            // Forwards to the control's GetRoleInfoByUserID with the domain code and user ID, so
            // the string returned is the role information the control gives for that user; an
            // exception yields null.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRoleInfoByUserID:{0},{1},", pDomainCode, ulUserID);
                string result = ocx.IVS_OCX_GetRoleInfoByUserID(pDomainCode, ulUserID);

                LogService.DebugFormatted("Leave IVS_OCX_GetRoleInfoByUserID:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
        }

        /// <summary>
        /// 获取默认类型角色创建账号时使用的授权规则(用户规则)。
        /// </summary>
        /// <param name="pDomainCode">域编码。(用来标识域ID)</param>
        /// <returns>字符串(获取失败返回null)</returns>
        public string IVS_OCX_GetDefaultRoleAccountRule(string pDomainCode)
        {
            // Only the domain code is passed; the returned rule string is logged in full at debug
            // level before being returned, or null comes back on an exception.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDefaultRoleAccountRule:{0},", pDomainCode);
                string result = ocx.IVS_OCX_GetDefaultRoleAccountRule(pDomainCode);


                LogService.DebugFormatted("Leave IVS_OCX_GetDefaultRoleAccountRule:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
        }

        /// <summary>
        /// 获取操作权限对应的组合功能模块。
        /// </summary>
        /// <param name="pDomainCode">域编码。(用来标识域ID)</param>
        /// <returns>字符串(获取失败返回null)</returns>
        public string IVS_OCX_GetOperationRightGroup(string pDomainCode)
        {
            // Same flow as IVS_OCX_GetDefaultRoleAccountRule: domain code in, control string out
            // and logged, null if the call throws.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetOperationRightGroup:{0},", pDomainCode);
                string result = ocx.IVS_OCX_GetOperationRightGroup(pDomainCode);

                LogService.DebugFormatted("Leave IVS_OCX_GetOperationRightGroup:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
        }

        /// <summary>
        /// 检查用户账户密码。
        /// </summary>
        /// <param name="pDomainCode">域编码。(用来标识域ID)</param>
        /// <param name="ulRoleID">角色ID。</param>
        /// <param name="pLoginName">用户输入账户名。</param>
        /// <param name="pPWD">用户输入密码。</param>
        /// <returns>int 0表示成功，其他表示失败</returns>
        public int IVS_OCX_CheckPWDByRole(string pDomainCode, uint ulRoleID, string pLoginName, string pPWD)
        {
            try
            {
                // Unlike the other methods, the Enter line here logs no arguments, so the domain
                // code, role ID, login name and password never reach the debug log.
                LogService.DebugFormatted("Enter IVS_OCX_CheckPWDByRole");
                int result = ocx.IVS_OCX_CheckPWDByRole(pDomainCode, ulRoleID, pLoginName, pPWD);
                // The Leave line also omits the result, so the outcome of the password check
                // appears in logs only when an exception is logged.
                LogService.DebugFormatted("Leave IVS_OCX_CheckPWDByRole");
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                // A failure returns GetDefaultValue's -1; 0 would read as a passed check.
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 自动产生密码时调用
        /// </summary>
        /// <param name="pDomainCode">域编码。(用来标识域ID)</param>
        /// <param name="ulRoleID">角色ID。</param>
        /// <param name="pLoginName">用户输入账户名。</param>
        /// <returns>字符串(产生密码失败返回null)</returns>
        public string IVS_OCX_GetAutoCreatePWD(string pDomainCode, uint ulRoleID, string pLoginName)
        {
            try
            {
                // As in IVS_OCX_CheckPWDByRole, the Enter line carries no arguments.
                LogService.DebugFormatted("Enter IVS_OCX_GetAutoCreatePWD");
                string result = ocx.IVS_OCX_GetAutoCreatePWD(pDomainCode, ulRoleID, pLoginName);
                // The generated password is left out of the Leave line, so it is returned to the
                // caller without being written to the debug log. An exception returns null,
                // matching the summary's failure value.
                LogService.DebugFormatted("Leave IVS_OCX_GetAutoCreatePWD");
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
        }
        #endregion

        #region 平台回放

        /// <summary>
        ///  实现控件回放平台录像功能。
        /// </summary>
        /// <param name="pCameraCode">通道或摄像机编号，由区域编码*组织编码*摄像机编码三段组成。</param>
        /// <param name="pPlaybackParam">IVS_PLAYBACK_PARAM结构体xml对应的字符串</param>
        /// <param name="lWndID">播放窗口ID。</param>
        public int IVS_OCX_StartPlatformPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            // The camera code, the playback parameter XML and the window ID are all written to the
            // debug log before the control starts playback in that window; a caught exception
            // returns 0.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartPlatformPlayBack:{0},{1},{2},", pCameraCode, pPlaybackParam, lWndID);
                int result = ocx.IVS_OCX_StartPlatformPlayBack(pCameraCode, pPlaybackParam, lWndID);

                LogService.DebugFormatted("Leave IVS_OCX_StartPlatformPlayBack:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// 函数功能: 停止平台回放
        /// </summary>
        /// <param name="lWndID">播放窗口ID</param>
        public int IVS_OCX_StopPlatformPlayBack(int lWndID)
        {
            // Takes only the window ID, so playback is stopped per window; the control's int
            // result is logged and returned, or 0 if an exception is caught.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopPlatformPlayBack:{0},", lWndID);
                int result = ocx.IVS_OCX_StopPlatformPlayBack(lWndID);

                LogService.DebugFormatted("Leave IVS_OCX_StopPlatformPlayBack:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <param name="lWndID">播放窗口ID</param>
        public int IVS_OCX_PlayBackPause(int lWndID)
        {
            // Pause, resume and frame step all address playback by the same int window ID used to
            // start it, and each returns 0 on a caught exception.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_PlayBackPause:{0},", lWndID);
                int result = ocx.IVS_OCX_PlayBackPause(lWndID);

                LogService.DebugFormatted("Leave IVS_OCX_PlayBackPause:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <param name="lWndID">播放窗口ID</param>
        public int IVS_OCX_PlayBackResume(int lWndID)
        {
            // Resume has no state check of its own; whether the window is actually paused is for
            // the control to decide and report in its int result.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_PlayBackResume:{0},", lWndID);
                int result = ocx.IVS_OCX_PlayBackResume(lWndID);

                LogService.DebugFormatted("Leave IVS_OCX_PlayBackResume:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <param name="lWndID">播放窗口ID</param>
        public int IVS_OCX_PlaybackFrameStepForward(int lWndID)
        {
            // A single call advances one frame step in the given window, per the control method's
            // name; the wrapper adds only logging and the LeaveOcxMethod call.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_PlaybackFrameStepForward:{0},", lWndID);
                int result = ocx.IVS_OCX_PlaybackFrameStepForward(lWndID);

                LogService.DebugFormatted("Leave IVS_OCX_PlaybackFrameStepForward:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }
        #endregion

        #region 取流播放扩展接口

        /// <summary>
        /// 设置视频显示窗口为原始比例显示
        /// </summary>
        public int IVS_OCX_NormalScreenDisplay()
        {
            // Takes no window ID, so the display mode is applied by the control without a window
            // argument; it returns the control's int, or 0 on an exception.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_NormalScreenDisplay");
                int result = ocx.IVS_OCX_NormalScreenDisplay();

                LogService.DebugFormatted("Leave IVS_OCX_NormalScreenDisplay:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// 设置视频显示窗口以窗口大小显示
        /// </summary>
        public int IVS_OCX_FullScreenDisplay()
        {
            // Counterpart of IVS_OCX_NormalScreenDisplay, with the same flow and the same 0
            // fallback when the call throws.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_FullScreenDisplay");
                int result = ocx.IVS_OCX_FullScreenDisplay();

                LogService.DebugFormatted("Leave IVS_OCX_FullScreenDisplay:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// 函数功能:设置播放窗口的设备名称
        /// </summary>
        public int IVS_OCX_SetDeviceName(uint ulWndID, string pDevName)
        {
            // The window ID here is uint (ulWndID) while the playback methods take int lWndID;
            // each value goes to the control in the type its method signature accepts, with no
            // conversion in this wrapper.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetDeviceName:{0},{1},", ulWndID, pDevName);
                int result = ocx.IVS_OCX_SetDeviceName(ulWndID, pDevName);

                LogService.DebugFormatted("Leave IVS_OCX_SetDeviceName:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// Returns uint rather than int, so the fallback after a caught exception is default(uint),
        /// which is 0.
        /// </summary>
        public uint IVS_OCX_PlaySound(int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_PlaySound:{0},", lWndID);
                uint result = ocx.IVS_OCX_PlaySound(lWndID);

                LogService.DebugFormatted("Leave IVS_OCX_PlaySound:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(uint);
            }
        }

        /// <summary>
        /// Same shape as IVS_OCX_PlaySound: int window ID in, uint result out, 0 on an exception.
        /// </summary>
        public uint IVS_OCX_StopSound(int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopSound:{0},", lWndID);
                uint result = ocx.IVS_OCX_StopSound(lWndID);

                LogService.DebugFormatted("Leave IVS_OCX_StopSound:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(uint);
            }
        }

        /// <summary>
        /// The volume is unsigned and is passed on without clamping, so any range limit is up to
        /// the control.
        /// </summary>
        public int IVS_OCX_SetVolume(int lWndID, uint ulVolumeValue)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetVolume:{0},{1},", lWndID, ulVolumeValue);
                int result = ocx.IVS_OCX_SetVolume(lWndID, ulVolumeValue);

                LogService.DebugFormatted("Leave IVS_OCX_SetVolume:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// The volume comes back as uint; 0 is also what a caught exception returns.
        /// </summary>
        public uint IVS_OCX_GetVolume(int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetVolume:{0},", lWndID);
                uint result = ocx.IVS_OCX_GetVolume(lWndID);

                LogService.DebugFormatted("Leave IVS_OCX_GetVolume:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(uint);
            }
        }

        /// <summary>
        /// lShowStatus is an int forwarded as is, separate from IVS_OCX_ShowTitlebar, which takes a
        /// bool and calls a different control method.
        /// </summary>
        public int IVS_OCX_SetTitlebar(int lShowStatus)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetTitlebar:{0},", lShowStatus);
                int result = ocx.IVS_OCX_SetTitlebar(lShowStatus);

                LogService.DebugFormatted("Leave IVS_OCX_SetTitlebar:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// 函数功能:设置当前窗口
        /// </summary>
        public uint IVS_OCX_SetActiveWnd(uint ulWndID)
        {
            // Returns the control's uint result for making ulWndID the active window, or 0 if the
            // call throws.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetActiveWnd:{0},", ulWndID);
                uint result = ocx.IVS_OCX_SetActiveWnd(ulWndID);

                LogService.DebugFormatted("Leave IVS_OCX_SetActiveWnd:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(uint);
            }
        }
        /// <summary>
        /// 函数功能:获取当前窗口
        /// </summary>
        public uint IVS_OCX_GetSelectWnd()
        {
            // The selected window ID is returned as uint, so a caught exception returns 0, the
            // same value as window ID 0.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetSelectWnd");
                uint result = ocx.IVS_OCX_GetSelectWnd();

                LogService.DebugFormatted("Leave IVS_OCX_GetSelectWnd:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(uint);
            }
        }
        /// <summary>
        /// 函数功能:根据窗口返回摄像机编码
        /// </summary>
        /// <param name="ulWndID">播放窗口ID</param>
        /// <returns>string 摄像机编号：格式：域编码*组织编码*摄像机编码.</returns>
        public string IVS_OCX_GetCameraByWnd(uint ulWndID)
        {
            // Per the return doc, the string holds a camera code of three parts joined by
            // asterisks; this wrapper does not split or check it and returns null on an exception.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCameraByWnd:{0},", ulWndID);
                string result = ocx.IVS_OCX_GetCameraByWnd(ulWndID);

                LogService.DebugFormatted("Leave IVS_OCX_GetCameraByWnd:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
        }

        /// <summary>
        /// Window, button and status values pass straight through; the meaning of ulToolbarBtn and
        /// ulButtonStatus is defined by the control, not here. A caught exception returns 0.
        /// </summary>
        public int IVS_OCX_SetToolbarButtonStatus(int lWndID, uint ulToolbarBtn, uint ulButtonStatus)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetToolbarButtonStatus:{0},{1},{2},", lWndID, ulToolbarBtn, ulButtonStatus);
                int result = ocx.IVS_OCX_SetToolbarButtonStatus(lWndID, ulToolbarBtn, ulButtonStatus);
                LogService.DebugFormatted("Leave IVS_OCX_SetToolbarButtonStatus:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// 函数功能:设置标题栏是否显示
        /// </summary>
        /// <param name="bShow">设置标题栏是否显示</param>
        public int IVS_OCX_ShowTitlebar(bool bShow)
        {
            // The bool is logged and forwarded; the int result is returned, or 0 on an exception.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ShowTitlebar:{0},", bShow);
                int result = ocx.IVS_OCX_ShowTitlebar(bShow);

                LogService.DebugFormatted("Leave IVS_OCX_ShowTitlebar:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }

        }
        /// <summary>
        /// 函数功能:设置工具栏是否显示
        /// </summary>
        /// <param name="bShow">设置工具栏是否显示</param>
        public int IVS_OCX_ShowToolbar(bool bShow)
        {
            // Same flow as IVS_OCX_ShowTitlebar, aimed at the toolbar.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ShowToolbar:{0},", bShow);
                int result = ocx.IVS_OCX_ShowToolbar(bShow);

                LogService.DebugFormatted("Leave IVS_OCX_ShowToolbar:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// 函数功能:设置3D定位功能
        /// </summary>
        public uint IVS_OCX_Set3DPTZ(uint ulWndID, uint ulIsStart3D)
        {
            // ulIsStart3D is an unsigned value, not a bool, so the control decides which values
            // count as on or off; the uint result falls back to 0 on an exception.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_Set3DPTZ:{0},{1},", ulWndID, ulIsStart3D);
                uint result = ocx.IVS_OCX_Set3DPTZ(ulWndID, ulIsStart3D);

                LogService.DebugFormatted("Leave IVS_OCX_Set3DPTZ:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(uint);
            }
        }

        /// <param name="pTalkParam">IVS_TALKBACK_PARAM结构体xml对应的字符串</param>
        /// <param name="pCameraCode">需要停止的语音对讲摄像机编码</param>
        public string IVS_OCX_StartVoiceTalkback(string pTalkParam, string pCameraCode)
        {
            // Both the talkback parameter XML and the camera code are logged, and the control's
            // string result is returned, or null if the call throws.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartVoiceTalkback:{0},{1},", pTalkParam, pCameraCode);
                string result = ocx.IVS_OCX_StartVoiceTalkback(pTalkParam, pCameraCode);

                LogService.DebugFormatted("Leave IVS_OCX_StartVoiceTalkback:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(string);
            }
        }

        /// <param name="ulTalkbackHandle">对讲句柄</param>
        public int IVS_OCX_StopVoiceTalkback(uint ulTalkbackHandle)
        {
            // Takes a numeric handle while the start call returns a string; this wrapper does not
            // derive the handle from that string, so the caller must supply it.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopVoiceTalkback:{0},", ulTalkbackHandle);
                int result = ocx.IVS_OCX_StopVoiceTalkback(ulTalkbackHandle);

                LogService.DebugFormatted("Leave IVS_OCX_StopVoiceTalkback:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// Takes only a volume value and no window or handle, unlike IVS_OCX_SetVolume; the value
        /// is forwarded unchanged and 0 is returned on an exception.
        /// </summary>
        public int IVS_OCX_SetTalkbackVolume(uint ulVolumeValue)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetTalkbackVolume:{0},", ulVolumeValue);
                int result = ocx.IVS_OCX_SetTalkbackVolume(ulVolumeValue);

                LogService.DebugFormatted("Leave IVS_OCX_SetTalkbackVolume:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(int);
            }
        }

        /// <summary>
        /// Reads the talkback volume as uint, returning 0 if the call throws, so a caught failure
        /// and a volume of 0 give the same value.
        /// </summary>
        public uint IVS_OCX_GetTalkbackVolume()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetTalkbackVolume");
                uint result = ocx.IVS_OCX_GetTalkbackVolume();

                LogService.DebugFormatted("Leave IVS_OCX_GetTalkbackVolume:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception exc)
            {
                LogService.Error(exc);
                LeaveOcxMethod(this);
                return default(uint);
            }
        }

        #endregion
    }
}
