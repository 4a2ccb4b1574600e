/*
 * Wraps a hosted video OCX control for recorded-video replay. Per window it starts and stops
 * playback from the platform, front-end, disaster-recovery, PU and local sources, and it pauses,
 * seeks, steps, sets speed and volume, syncs playback, queries records and drives TV wall panes.
 * Most methods call the control through InvokePlayerMethod and treat 0 as success. Any other code
 * becomes an IVSException carrying that code, while an exception thrown by the call itself is
 * logged and replaced by an IVSException with a fixed failure code. Start methods rewrite the
 * caller's parameter entity (configured protocol, then TCP forced on a TV wall) before sending its
 * string form. XML replies are parsed by ServiceBase.ProcessOcxResponseMsg and read node by node.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Xml;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.Entity.Message;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.Contract;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.EIVS.CoreService.Utils;
using System.Collections.Generic;
using System.Windows.Controls;
using JALLATIX.CU.Entity.Enums;
using System.Linq;

namespace JALLATIX.CU.CommonService.MediaPlayer
{
    /// <summary>
    /// WCF callback settings. With UseSynchronizationContext=false, callbacks are not marshalled
    /// onto the UI thread's synchronization context, and ConcurrencyMode.Multiple lets several
    /// callbacks run at the same time. Any state this object touches from a callback must therefore
    /// tolerate concurrent access from non-UI threads.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext=false, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ReplayOcxPlayer:OcxPlayerBase
    {
        #region 构造及初始化
        /// <summary>
        /// Construction configures the control in a fixed order: toolbar buttons chosen from the
        /// logged-in user's operation codes, then title bar and toolbar shown, then the current
        /// language and skin applied. The language and skin steps log and swallow control errors,
        /// so a failure there does not abort construction. The isTvWall flag is read later as
        /// IsTvwall by the start methods to force TCP.
        /// </summary>
        public ReplayOcxPlayer(bool multiProcess = true, bool isTvWall = false)
            : base(multiProcess, isTvWall, true)
        {
            UseCase = "Replay";

            //设置播放工具栏的类型
            if (!SingletonObj.LoginUserOperationCode.Contains(RoleOperationCode.OperationCode_16))
            {
                //音量调整按钮、截图按钮
                var toolType = ReplayPlayerToolType.NoAllBtns ^ ReplayPlayerToolType.PlaySound;
                // XOR flips a flag bit. Starting from NoAllBtns, the previous line flipped the
                // PlaySound bit and this line flips the Snapshot bit, so the mask sent differs
                // from NoAllBtns in exactly those two bits: a bit set in NoAllBtns becomes clear,
                // and a clear one becomes set.
                toolType = toolType ^ ReplayPlayerToolType.Snapshot;
                // The enum is cast to uint because the control takes the toolbar as a raw bit
                // mask; the returned code is not checked.
                InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetToolbar((uint)toolType));
            }
            else
            {
                // Users holding OperationCode_16 get the plain NoAllBtns mask, with neither of the
                // two bits flipped.
                InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetToolbar((uint)ReplayPlayerToolType.NoAllBtns));
            }

            //是否显示标题栏
            InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_ShowTitlebar(true));

            //是否显示工具条
            InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_ShowToolbar(true));

            // Applies the language already selected in ResourcesService so a new player matches
            // the rest of the UI. Later switches arrive as the ChangeLanguage message handled in
            // MessageProcess.
            ChangeLanguage(ResourcesService.CurrentLanguage);
            ChangeSkin();
        }

        /// <summary>
        /// Maps the main window's skin to a control skin id: BlackSkin gives 1 and any other skin
        /// gives 2. The skin is read through SingletonObj's scenario layout, which must already be
        /// loaded when a player is built, because this chain is not inside a try block.
        /// </summary>
        private void ChangeSkin()
        {
            if (SingletonObj.ScenarioInfo.ScenarioLayout.MainWindowScenario.CurrentSkin == ResourcesService.BlackSkin)
            {
                ChangeSkin(1);
            }
            else
            {
                ChangeSkin(2);//液晶
            }
        }

        /// <summary>
        /// Hands a window handle to the control's refresh call. Unlike RefreshWnd further down,
        /// there is no try/catch here, so an exception from the control reaches the caller. The int
        /// is cast to uint without a check, so a negative handle wraps around.
        /// </summary>
        public void SetOwnerWindowHandle(int handle)
        {
            Ocx.IVS_OCX_RefreshWnd((uint)handle);
        }
        #endregion

        #region 消息处理
        public override void CleanUp()
        {
            base.CleanUp();
        }

        /// <summary>
        /// The base handler runs first for every message. This override then adds replay-specific
        /// work for six message types and leaves every other type to the base alone.
        /// </summary>
        protected override void MessageProcess(CommonMessageBetweenPlugIns paras)
        {
            base.MessageProcess(paras);
            switch (paras.MessageType)
            {
                case CuMessageType.ReplayCenterMinimized:
                case CuMessageType.ReplayCenterClosed:

                    // Minimizing or closing the replay center hides the control and restarts the
                    // resize timer. The null check covers the case where the timer has not been
                    // created.
                    Ocx.SetOcxVisible(false);
                    if (_resizeTimer != null)
                    {
                        // IsEnabled is set before Stop and Start. Stop followed by Start restarts
                        // the interval from zero, so a burst of these messages pushes the tick
                        // back instead of queuing one tick per message.
                        _resizeTimer.IsEnabled = true;
                        _resizeTimer.Stop();
                        _resizeTimer.Start();
                    }
                    break;
                // Restore gets no extra handling in this override; only the base handler acts on
                // it.
                case CuMessageType.ReplayCenterRestore:
                    break;
                case CuMessageType.ChangeLanguage:
                    // MessageContent must hold the language name. A null content throws on
                    // ToString, and that exception leaves MessageProcess, because only the control
                    // call inside ChangeLanguage is guarded.
                    ChangeLanguage(paras.MessageContent.ToString());
                    break;
                case CuMessageType.ChangeSkin:
                    // The logo is updated before the skin. The content must be a decimal number
                    // string because uint.Parse throws on anything else: "2" selects skin 2, while
                    // a non-numeric text throws FormatException out of this handler.
                    ChangeLogo();
                    ChangeSkin(uint.Parse(paras.MessageContent.ToString()));
                    break;

                case CuMessageType.MainWindowStateChanged:
                    // The control is hidden on every window-state change. It is scheduled for a
                    // resize-timer tick only when the new state is not Minimized, so minimizing
                    // the main window leaves it hidden.
                    Ocx.SetOcxVisible(false);
                    // This unboxing cast needs MessageContent to be a boxed WindowState; content
                    // of any other type throws InvalidCastException.
                    if ((WindowState) paras.MessageContent != WindowState.Minimized)
                    {
                        if (_resizeTimer != null)
                        {
                            _resizeTimer.IsEnabled = true;
                            _resizeTimer.Stop();
                            _resizeTimer.Start();
                        }
                    }
                    break;
            }
        }
        #endregion Message

        #region IReplayOcx 成员

        /// <summary>
        /// Sends a raw skin id to the control, either 1 or 2 from ChangeSkin() or the number parsed
        /// from a ChangeSkin message. A failure is logged and not rethrown, so callers get no
        /// signal that the skin was not applied.
        /// </summary>
        public void ChangeSkin(uint skintype)
        {
            try
            {
                Ocx.IVS_OCX_SetSkin(skintype);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        public void SetCallbackcontext()
        {
            try
            {
                // Forwards to IOcxPlayerWindow.SetCallbackcontext only when the hosted control
                // implements that interface; otherwise the method does nothing. Errors are logged,
                // not rethrown.
                IOcxPlayerWindow _player = Ocx as IOcxPlayerWindow;
                if (_player != null)
                {
                    _player.SetCallbackcontext();
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        public void SetReplayStatus(string cellID, bool isPlay, bool isVideo)
        {
            try
            {
                // Records the play and video flags for one cell id in the control wrapper; errors
                // are logged and swallowed.
                Ocx.SetReplayStatus(cellID, isPlay, isVideo);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        public bool GetLiveStatus(string cellID)
        {
            try
            {
                // Returns the wrapper's live flag for the cell, or false when the call throws, so
                // a caller cannot tell an error from a cell that is not live.
                return Ocx.GetLiveStatus(cellID);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// 开启平台录像回放
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <param name="pPlaybackParam"></param>
        /// <param name="lWndID"></param>
        public void StartPlatformPlayBack(string pCameraCode, ReplayPlatParamEntity pPlaybackParam, int lWndID,bool isUseLocalParam=true,bool isRetry=false)
        {
            // The result is kept as a string so it can be compared directly with CuResultCode
            // constants such as SearchServerRecordFaild. It stays "-1" only if the try block
            // throws, and in that case the catch rethrows before the check is reached.
            string result = "-1";
            try
            {
                // SRTP and RTSP type are copied from LocalParam only in this method. The other
                // start methods in this class send whatever the caller left in those fields.
                if (ServiceBase.LocalParam != null)
                {
                    pPlaybackParam.IsSrtp = (int)ServiceBase.LocalParam.IsSrtp;
                    pPlaybackParam.RtspType = (int)ServiceBase.LocalParam.RtspType;
                }

                // The caller's entity is changed in place, so its ProtocolType stays rewritten
                // after return and is rewritten again by the retry call below.
                if (isUseLocalParam)
                {
                    //媒体流传输协议
                    pPlaybackParam.ProtocolType = ((int)ServiceBase.LocalParam.ProtocolType).ToString();
                }

                //大屏强制tcp
                if (IsTvwall)
                {
                    // This runs after the local-parameter step, so a TV wall's forced TCP
                    // overrides the configured protocol. With isUseLocalParam false and no TV
                    // wall, the caller's own ProtocolType is sent unchanged.
                    pPlaybackParam.ProtocolType = ((int)ProtocolTypeEnum.TCP).ToString();
                }

                // The entity's ToString output is the parameter string the control receives. The
                // int return code is turned into a string for the comparisons below.
                result =
                    InvokePlayerMethod<int>(
                            ocx =>
                            ocx.IVS_OCX_StartPlatformPlayBack(pCameraCode, pPlaybackParam.ToString(),lWndID)).ToString();


            }
            catch (Exception ex)
            {
                LogService.Error("Start Platform Play Back Error:", ex);
                // Any exception from parameter setup or from the control call is logged and
                // replaced by the fixed StartPlatReplayFaild code. The original exception survives
                // only in the log.
                throw new IVSException(CuResultCode.StartPlatReplayFaild);
            }

            // Non-zero codes are handled outside the try, so they are not rewrapped. Trace: if the
            // first call returns SearchServerRecordFaild with isRetry false, the window is stopped
            // and the start is repeated once with isRetry true. If the retry returns 0, the method
            // returns normally; if it returns SearchServerRecordFaild again, that code is thrown.
            // Any other non-zero code is thrown at once.
            if (result != "0")
            {
                if (result == CuResultCode.SearchServerRecordFaild)
                {
                    LogService.Error("Start Platform Play Back Error: " + result);

                    //加入重试机制 ,对于SDK返回1538,尝试重新启动回放,重试一次
                    if (!isRetry)
                    {
                        LogService.Error("Start Platform Play Back stop and retry.");
                        // Stopping first clears the window before the second start. If the stop
                        // itself fails, its IVSException propagates and no retry is made.
                        StopPlatformPlayBack(lWndID);
                        // Passing isRetry true limits the recursion to exactly one extra attempt.
                        StartPlatformPlayBack(pCameraCode, pPlaybackParam, lWndID, isUseLocalParam, true);
                    }
                    else
                    {
                        LogService.Error("Start Platform Play Back retry error.");
                        throw new IVSException(result);
                    }
                }
                else
                {
                    throw new IVSException(result);
                }
            }
        }

        /// <summary>
        /// 开启平台录像回放电视墙
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <param name="pPlaybackParam"></param>
        /// <param name="lWndID"></param>
        public void StartPlatformPlayBackTvWall(int tvwallId, string pCameraCode, ReplayPlatParamEntity pPlaybackParam,
            int lWndID,bool isUseLocalParam=true)
        {
            // TV wall variant: the result stays an int compared with 0, and the ids are cast to
            // uint without a check, so an int of -1 would reach the control as 4294967295.
            int result = -1;
            try
            {
                if (isUseLocalParam)
                {
                    //媒体流传输协议
                    pPlaybackParam.ProtocolType = ((int)ServiceBase.LocalParam.ProtocolType).ToString();
                }

                //大屏强制tcp
                if (IsTvwall)
                {
                    pPlaybackParam.ProtocolType = ((int)ProtocolTypeEnum.TCP).ToString();
                }

                result =
                    InvokePlayerMethod<int>(
                            ocx =>
                            ocx.IVS_OCX_StartPlatformPlayBackTVWall((uint)tvwallId, pCameraCode,
                                pPlaybackParam.ToString(), (uint)lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Start Platform Play Back Error:", ex);
                // Call failures map to a literal code string rather than a CuResultCode constant.
                // This variant has no retry and does not copy the SRTP or RTSP fields.
                throw new IVSException("ReplayStartPlatPlayOcxException");
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 开启前端录像回放
        /// </summary>
        /// <param name="pNVRCode"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="pPlaybackParam"></param>
        /// <param name="lWndID"></param>
        public void StartBackupPlayBack(string pDomainCode, string pNVRCode, string pCameraCode,
            ReplayPlatParamEntity pPlaybackParam, int lWndID,bool isUseLocalParam=true)
        {
            // Front-end replay start: the protocol is rewritten in the same order as the platform
            // start, then the domain, NVR and camera codes go to the control with the int window
            // id. 0 is success, and any other code is thrown as its decimal string.
            int result = -1;
            try
            {
                if (isUseLocalParam)
                {
                    //媒体流传输协议
                    pPlaybackParam.ProtocolType = ((int)ServiceBase.LocalParam.ProtocolType).ToString();
                }

                //大屏强制tcp
                if (IsTvwall)
                {
                    pPlaybackParam.ProtocolType = ((int)ProtocolTypeEnum.TCP).ToString();
                }

                result =
                    InvokePlayerMethod<int>(
                            ocx =>
                            ocx.IVS_OCX_StartBackupPlayBack(pDomainCode, pNVRCode, pCameraCode,
                                pPlaybackParam.ToString(), lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Start Backup Play Back Error:", ex);
                // Call failures map to StartBackupReplayFaild; codes returned by the control are
                // thrown after this block instead.
                throw new IVSException(CuResultCode.StartBackupReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 开启前端录像回放电视墙
        /// </summary>
        /// <param name="pNVRCode"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="pPlaybackParam"></param>
        /// <param name="lWndID"></param>
        public void StartBackupPlayBackTvWall(int tvWallId,string pDomainCode, string pNVRCode, string pCameraCode,
            ReplayPlatParamEntity pPlaybackParam, int lWndID,bool isUseLocalParam=true)
        {
            // TV wall form of the front-end start. Both ids are cast to uint, and call failures
            // map to the literal ReplayStartPlatPlayOcxException code.
            int result = -1;
            try
            {
                if (isUseLocalParam)
                {
                    //媒体流传输协议
                    pPlaybackParam.ProtocolType = ((int)ServiceBase.LocalParam.ProtocolType).ToString();
                }

                //大屏强制tcp
                if (IsTvwall)
                {
                    pPlaybackParam.ProtocolType = ((int)ProtocolTypeEnum.TCP).ToString();
                }


                result =
                    InvokePlayerMethod<int>(
                            ocx =>
                            ocx.IVS_OCX_StartBackupPlayBackTVWall((uint)tvWallId, pDomainCode, pNVRCode, pCameraCode,
                                pPlaybackParam.ToString(), (uint)lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Start Backup Play Back Error:", ex);
                throw new IVSException("ReplayStartPlatPlayOcxException");
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 关闭前端录像回放
        /// </summary>
        /// <param name="lWndID"></param>
        public void StopBackupPlayBack(int lWndID)
        {
            int result = -1;
            try
            {
                // Stops front-end replay in one window. A call failure maps to
                // StopBackupReplayFaild, and a non-zero code from the control is thrown unchanged.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopBackupPlayBack(lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Stop Backup Play Back Error:", ex);
                throw new IVSException(CuResultCode.StopBackupReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 关闭前端录像回放电视墙
        /// </summary>
        /// <param name="lWndID"></param>
        public void StopBackupPlayBackTvWall(int tvWallId,int lWndID)
        {
            int result = -1;
            try
            {
                // TV wall form of the front-end stop; the ids are cast to uint, and call failures
                // map to the literal ReplayStopPlatPlayOcxException code.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopBackuplayBackTVWall((uint)tvWallId, (uint)lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Stop Backup Play Back Error:", ex);
                throw new IVSException("ReplayStopPlatPlayOcxException");
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 关闭平台录像回放
        /// </summary>
        /// <param name="lWndID"></param>
        public void StopPlatformPlayBack(int lWndID)
        {
            int result = -1;
            try
            {
                // StartPlatformPlayBack also calls this on its retry path, so a failure here
                // aborts that retry.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopPlatformPlayBack(lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Stop Platform Play Back Error:", ex);
                throw new IVSException(CuResultCode.StopPlatReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 关闭平台录像回放电视墙
        /// </summary>
        /// <param name="lWndID"></param>
        public void StopPlatformPlayBackTvWall(int tvWallId, int lWndID)
        {
            int result = -1;
            LogService.DebugFormatted("StopPlatformPlayBackTvWall:{0}, {1}", tvWallId, lWndID);
            try
            {
                // Sends the control's _Async TV wall stop, the same call that
                // IVS_OCX_StopPlatformPlayBackTVWall_Async makes further down. The difference is
                // that this method wraps call failures in a fixed-code IVSException, while that
                // one lets them propagate unwrapped.
                result =
                    InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopPlatformPlayBackTVWall_Async((uint)tvWallId,
                        (uint)lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Stop Platform Play Back Error:", ex);
                throw new IVSException("ReplayStopPlatPlayOcxException");
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 开启容灾录像回放
        /// </summary>
        /// <param name="lWndID"></param>
        public void StartDisasterRecoveryPlayBack(string pCameraCode, ReplayPlatParamEntity pPlaybackParam,
            int lWndID,bool isUseLocalParam=true)
        {
            int result = -1;
            try
            {
                // Disaster-recovery start applies only the configured protocol; there is no TV
                // wall TCP override in this method.
                if (isUseLocalParam)
                {
                    //媒体流传输协议
                    pPlaybackParam.ProtocolType = ((int)ServiceBase.LocalParam.ProtocolType).ToString();
                }

                result =
                    InvokePlayerMethod<int>(
                        ocx =>
                            ocx.IVS_OCX_StartDisasterRecoveryPlayBack(pCameraCode,
                                pPlaybackParam.ToString(),
                                lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Start DisasterRecovery Play Back Error:", ex);
                throw new IVSException(CuResultCode.StartRestoreReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 关闭容灾录像回放
        /// </summary>
        /// <param name="lWndID"></param>
        public void StopDisasterRecoveryPlayBack(int lWndID)
        {
            int result = -1;
            try
            {
                // Stops disaster-recovery replay in one window; a call failure maps to
                // StopRestoreReplayFaild.
                result =
                    InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopDisasterRecoveryPlayBack(lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Stop DisasterRecovery Play Back Error:", ex);
                throw new IVSException(CuResultCode.StopRestoreReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        public int GetMagnifyState(int wndId)
        {
            // srcWndId starts as the window asked about, and the method returns it unless the
            // control reports magnification with a source window. Example: wndId 4 with Magnify
            // "1" and SrcWindID "2" returns 2, while Magnify "0" or a missing SrcWindID returns 4.
            int srcWndId = wndId;

            string result = "-1";
            try
            {
                // The control answers with an XML string, and ProcessOcxResponseMsg splits it into
                // a result code and a body node.
                string response = InvokePlayerMethod<string>(ocx => ocx.IVS_OCX_GetMagnifyState(wndId));
                OcxResult osr = ServiceBase.ProcessOcxResponseMsg(response);
                result = osr.ResultCode;
                if (result == CuResultCode.Success)
                {
                    var node = osr.BodyXmlNode.SelectSingleNode("Magnify");
                    if (node != null&&node.InnerText=="1")
                    {
                        node = osr.BodyXmlNode.SelectSingleNode("SrcWindID");
                        if (node != null)
                        {
                            // Int32.Parse on a non-numeric SrcWindID throws inside the try, and
                            // the error is reported as GetMagnifyStateFaild.
                            srcWndId = Int32.Parse(node.InnerText);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Error("Get Replay TimeInfo Error:", ex);
                throw new IVSException(CuResultCode.GetMagnifyStateFaild);
            }
            // A non-success code is thrown after the catch, so callers see the control's own code
            // rather than GetMagnifyStateFaild.
            if (result != CuResultCode.Success) throw new IVSException(result);

            return srcWndId;
        }

        /// <summary>
        /// 获取录像回放的相关时间
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public ReplayTimeEntity IVS_OCX_GetPlayBackTime(int lWndID)
        {
            // Each of PlayBackTime, StartTime and EndTime is copied as raw text only when its node
            // is present. A missing node leaves the new entity's default, so a partial response
            // still returns an entity.
            ReplayTimeEntity result = new ReplayTimeEntity();

            string resultStr = "-1";
            try
            {
                string response = InvokePlayerMethod<string>(ocx => ocx.IVS_OCX_GetPlayBackTime(lWndID));
                LogService.Debug("IVS_OCX_GetPlayBackTime Rsp:" + response);
                OcxResult osr = ServiceBase.ProcessOcxResponseMsg(response);
                resultStr = osr.ResultCode;
                if (resultStr == CuResultCode.Success)
                {
                    var node = osr.BodyXmlNode.SelectSingleNode("PlayBackTime");
                    if (node != null)
                    {
                        result.PlayBackTime = node.InnerText;
                    }
                    node = osr.BodyXmlNode.SelectSingleNode("StartTime");
                    if (node != null)
                    {
                        result.StartTime = node.InnerText;
                    }
                    node = osr.BodyXmlNode.SelectSingleNode("EndTime");
                    if (node != null)
                    {
                        result.EndTime = node.InnerText;
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Error("Get Replay TimeInfo Error:", ex);
                throw new IVSException(CuResultCode.GetReplayTimeFaild);
            }
            // As in GetMagnifyState, a non-success code is thrown outside the try and so keeps its
            // own value.
            if (resultStr != CuResultCode.Success) throw new IVSException(resultStr);

            return result;
        }

        /// <summary>
        /// 设置录像回放进度
        /// </summary>
        /// <param name="lWndID"></param>
        /// <param name="ulTime"></param>
        public void IVS_OCX_SetPlayBackTime(int lWndID, uint ulTime)
        {
            int result = -1;
            try
            {
                // ulTime is passed to the control without conversion. A call failure maps to
                // SetReplayTimeFaild, and a non-zero code is thrown as-is.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetPlayBackTime(lWndID, ulTime));
            }
            catch (Exception ex)
            {
                LogService.Error("Set Replay Time Error:", ex);
                throw new IVSException(CuResultCode.SetReplayTimeFaild);
            }
            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 暂停录像回放
        /// </summary>
        /// <param name="lWndID"></param>
        public void IVS_OCX_PlayBackPause(int lWndID)
        {
            int result = -1;
            try
            {
                // Pauses one window; a call failure maps to PauseReplayFaild.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_PlayBackPause(lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Set Replay Pause Error:", ex);
                throw new IVSException(CuResultCode.PauseReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 暂停录像回放
        /// </summary>
        /// <param name="lWndID"></param>
        public void IVS_OCX_PlayBackPauseTvWall(int tvWallId, int lWndID)
        {
            int result = -1;
            try
            {
                // TV wall pause; the ids are cast to uint, and call failures map to a literal code
                // string.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_PlayBackPauseTVWall((uint)tvWallId, (uint)lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Set Replay Pause Error:", ex);
                throw new IVSException("ReplaySetPlayPauseOcxException");
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 恢复录像回放
        /// </summary>
        /// <param name="lWndID"></param>
        public void IVS_OCX_PlayBackResume(int lWndID)
        {
            int result = -1;
            try
            {
                // Resumes one window; a call failure maps to ResumeReplayFaild.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_PlayBackResume(lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Set Replay Pause Error:", ex);
                throw new IVSException(CuResultCode.ResumeReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 恢复录像回放
        /// </summary>
        /// <param name="lWndID"></param>
        public void IVS_OCX_PlayBackResumeTvWall(int tvWallId, int lWndID)
        {
            int result = -1;
            try
            {
                // TV wall resume; the ids are cast to uint, and call failures map to a literal
                // code string.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_PlayBackResumeTVWall((uint)tvWallId, (uint)lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Set Replay Pause Error:", ex);
                throw new IVSException("ReplaySetPlayResumeOcxException");
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 单帧播放
        /// </summary>
        /// <param name="wndId"></param>
        public void IVS_OCX_PlaybackFrameStepForward(int wndId)
        {
            int result = -1;
            try
            {
                // Advances one frame in the window; a call failure maps to SingleFrameReplayFaild.
                result =
                    InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_PlaybackFrameStepForward(wndId));
            }
            catch (Exception ex)
            {
                LogService.Error("Replay FrameForward Error:", ex);
                throw new IVSException(CuResultCode.SingleFrameReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 单帧播放
        /// </summary>
        /// <param name="wndId"></param>
        public void IVS_OCX_PlaybackFrameStepForwardTvWall(int tvWallId, int wndId)
        {
            int result = -1;
            try
            {
                // The TV wall form of the forward step maps call failures to the same
                // SingleFrameReplayFaild code as the local form, not to a literal string.
                result =
                    InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_PlaybackFrameStepForwardTVWall((uint)tvWallId, (uint)wndId));
            }
            catch (Exception ex)
            {
                LogService.Error("Replay FrameForward Error:", ex);
                throw new IVSException(CuResultCode.SingleFrameReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 单帧倒播
        /// </summary>
        /// <param name="wndId"></param>
        public void IVS_OCX_PlaybackFrameStepBackward(int wndId)
        {
            int result = -1;
            try
            {
                // Steps one frame back. It also uses SingleFrameReplayFaild, so callers cannot
                // tell a forward-step failure from a backward-step failure by that code alone.
                result =
                    InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_PlaybackFrameStepBackward(wndId));
            }
            catch (Exception ex)
            {
                LogService.Error("Replay FrameBackward Error:", ex);
                throw new IVSException(CuResultCode.SingleFrameReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 设置录像回放的速度
        /// </summary>
        /// <param name="lWndID"></param>
        /// <param name="fSpeed"></param>
        public void IVS_OCX_SetPlayBackSpeed(int lWndID, float fSpeed)
        {
            int result = -1;
            try
            {
                // The float speed goes to the control unchanged; the control's return code decides
                // whether it was accepted.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetPlayBackSpeed(lWndID, fSpeed));
            }
            catch (Exception ex)
            {
                LogService.Error("Set Replay Pause Error:", ex);
                throw new IVSException(CuResultCode.SetReplaySpeedFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 同步播放
        /// </summary>
        /// <param name="syncPlayInfo"></param>
        public void IVS_OCX_StartSyncPlay(string syncPlayInfo)
        {
            int result = -1;
            try
            {
                // syncPlayInfo is a caller-built string passed through unchanged; a call failure
                // maps to StartSyncReplayFaild.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StartSyncPlay(syncPlayInfo));
            }
            catch (Exception ex)
            {
                LogService.Error("Start SyncReplay Error:", ex);
                throw new IVSException(CuResultCode.StartSyncReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 同步播放
        /// </summary>
        /// <param name="syncPlayInfo"></param>
        public void IVS_OCX_StartSyncPlayTvWall(int tvWallId, string syncPlayInfo)
        {
            int result = -1;
            try
            {
                // TV wall sync start; the wall id is cast to uint, and call failures map to a
                // literal code string.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StartSyncPlayTVWall((uint)tvWallId, syncPlayInfo));
            }
            catch (Exception ex)
            {
                LogService.Error("Start SyncReplay Error:", ex);
                throw new IVSException("ReplaySetPlaySpeedOcxException");
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 停止同步播放
        /// </summary>
        public void IVS_OCX_StopSyncPlay()
        {
            int result = -1;
            try
            {
                // Takes no window id, so it stops synchronized play for the whole control; a call
                // failure maps to StopSyncReplayFaild.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopSyncPlay());
            }
            catch (Exception ex)
            {
                LogService.Error("Stop SyncReplay Error:", ex);
                throw new IVSException(CuResultCode.StopSyncReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 停止同步播放
        /// </summary>
        public void IVS_OCX_StopSyncPlayTvWall(int tvWallId)
        {
            int result = -1;
            try
            {
                // TV wall sync stop for one wall id cast to uint.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopSyncPlayTVWall((uint)tvWallId));
            }
            catch (Exception ex)
            {
                LogService.Error("Stop SyncReplay Error:", ex);
                throw new IVSException("ReplaySetPlaySpeedOcxException");
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 校验水印
        /// </summary>
        /// <param name="lWndID"></param>
        /// <param name="ulVerifyWatermark"></param>
        public void IVS_OCX_VerifyWatermark(int lWndID, uint ulVerifyWatermark)
        {
            int result = -1;
            try
            {
                // Passes the window and the watermark-check value to the control; a call failure
                // maps to SwitchWatermarkFaild.
                result =
                    InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_VerifyWatermark(lWndID, ulVerifyWatermark));
            }
            catch (Exception ex)
            {
                LogService.Error("Switch Watermark Error:", ex);
                throw new IVSException(CuResultCode.SwitchWatermarkFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 开启PU录像回放
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="param"></param>
        /// <param name="wndId"></param>
        public void IVS_OCX_StartPUPlayBack(string cameraCode, ReplayPlatParamEntity param, int wndId,bool isUseLocalParam=true)
        {
            int result = -1;
            try
            {
                // PU replay applies the same protocol rewrite as the platform start, with TCP
                // forced last on a TV wall.
                if (isUseLocalParam)
                {
                    //媒体流传输协议
                    param.ProtocolType = ((int)ServiceBase.LocalParam.ProtocolType).ToString();
                }

                //大屏强制tcp
                if (IsTvwall)
                {
                    param.ProtocolType = ((int)ProtocolTypeEnum.TCP).ToString();
                }

                result = InvokePlayerMethod<int>(ocx =>
                    ocx.IVS_OCX_StartPUPlayBack(cameraCode, param.ToString(), wndId));
            }
            catch (Exception ex)
            {
                LogService.Error("Start PU Replay Error:", ex);
                // Call failures map to StartPuReplayFaild; a non-zero code from the control is
                // thrown after this block.
                throw new IVSException(CuResultCode.StartPuReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 开启PU录像回放
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="param"></param>
        /// <param name="wndId"></param>
        public void IVS_OCX_StartPUPlayBackTvWall(int tvWallId, string cameraCode, ReplayPlatParamEntity param,
            int wndId, bool isUseLocalParam = true)
        {
            int result = -1;
            try
            {
                // TV wall PU start: the protocol is rewritten the same way, and both ids are cast
                // to uint before the call.
                if (isUseLocalParam)
                {
                    //媒体流传输协议
                    param.ProtocolType = ((int)ServiceBase.LocalParam.ProtocolType).ToString();
                }

                //大屏强制tcp
                if (IsTvwall)
                {
                    param.ProtocolType = ((int)ProtocolTypeEnum.TCP).ToString();
                }

                result = InvokePlayerMethod<int>(ocx =>
                    ocx.IVS_OCX_StartPUPlayBackTVWall((uint)tvWallId, cameraCode, param.ToString(),
                        (uint)wndId));
            }
            catch (Exception ex)
            {
                LogService.Error("Start PU Replay Error:", ex);
                throw new IVSException("ReplaySetPlaySpeedOcxException");
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 停用PU录像回放
        /// </summary>
        /// <param name="wndId"></param>
        public void IVS_OCX_StopPUPlayBack(int wndId)
        {
            int result = -1;
            try
            {
                // Stops PU replay in one window; a call failure maps to StopPuReplayFaild.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopPUPlayBack(wndId));
            }
            catch (Exception ex)
            {
                LogService.Error("Stop PU Replay Error:", ex);
                throw new IVSException(CuResultCode.StopPuReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 停用PU录像回放
        /// </summary>
        /// <param name="wndId"></param>
        public void IVS_OCX_StopPUPlayBackTvWall(int tvWallId, int wndId)
        {
            int result = -1;
            try
            {
                // TV wall PU stop; the ids are cast to uint, and call failures map to a literal
                // code string.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopPUPlayBackTVWall((uint)tvWallId, (uint)wndId));
            }
            catch (Exception ex)
            {
                LogService.Error("Stop PU Replay Error:", ex);
                throw new IVSException("ReplaySetPlaySpeedOcxException");
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 开启本地录像回放
        /// </summary>
        /// <param name="lWndID"></param>
        /// <param name="pFileName"></param>
        /// <param name="pPlaybackParam"></param>
        public void IVS_OCX_StartLocalPlayBack(int lWndID, string pFileName, string pPlaybackParam)
        {
            int result = -1;
            try
            {
                // Local playback takes the file name and a parameter string as given. No protocol
                // rewrite is applied, and call failures map to StartLocalReplayFaild.
                result =
                    InvokePlayerMethod<int>(
                        ocx => ocx.IVS_OCX_StartLocalPlayBack(lWndID, pFileName, pPlaybackParam));
            }
            catch (Exception ex)
            {
                LogService.Error("Start Local Playback Error:", ex);
                throw new IVSException(CuResultCode.StartLocalReplayFaild);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 关闭本地录像回放
        /// </summary>
        /// <param name="lWndID"></param>
        public void IVS_OCX_StopLocalPlayBack(int lWndID)
        {
            int result = -1;
            try
            {
                // Stops local playback in one window; a call failure maps to StopLocalReplayFaild.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopLocalPlayBack(lWndID));
            }
            catch (Exception ex)
            {
                LogService.Error("Stop Local Playback Error:", ex);
                throw new IVSException(CuResultCode.StopLocalReplayFaild);
            }
            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        public void RefreshWnd(uint itype)
        {
            try
            {
                // The itype value is passed straight to the control's refresh call; errors are
                // logged and swallowed, unlike SetOwnerWindowHandle.
                Ocx.IVS_OCX_RefreshWnd(itype);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// 设置回量播放工具栏的类型
        /// </summary>
        /// <param name="type"></param>
        public int IVS_OCX_SetToolbar(uint type)
        {
            // Returns the control's code without checking it, so the caller must treat a non-zero
            // value as failure.
            int result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetToolbar(type));
            return result;
        }

        /// <summary>
        /// 搜索平台录像数据
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>搜索结果</returns>
        public RecordQueryResultEntity SearchRecord(PageInfo entity)
        {
            OcxResult ocxResult = null;
            RecordQueryResultEntity recordQueryResult = new RecordQueryResultEntity();
            // A null query is logged and answered with null instead of an exception, so callers
            // must check the result.
            if (entity == null)
            {
                LogService.Error("Subprocess MSG_GET_RECORD_LIST_REQ : Request entity is null!");
                return null;
            }

            // SingleOrDefault throws if the list holds more than one QueryType field. This runs
            // outside the try, so that exception reaches the caller unwrapped.
            var queryType = entity.QueryCondition.QueryFieldList.SingleOrDefault(p => p.Field == "QueryType");
            //查询类型:1为书签录像查询
            if (queryType != null && queryType.Value == "1")
            {
                //判断是否包含书签名称(添加这个原因是因为从时间轴录像查询,沿用下来命令,此参数需要加上)
                if (entity.QueryCondition.QueryFieldList.All(p => p.Field != "BookmarkName"))
                {
                    // The field is added to the caller's own list. The All check before it keeps a
                    // reused query from gaining a second BookmarkName on later calls.
                    entity.QueryCondition.QueryFieldList.Add(new QueryField()
                    {
                        Field = "BookmarkName",
                        QueryType = QueryType.Exact,//PlatformAdp对BookmarkName转化成大写查询,传在后台构架兼容书签名称模糊查询，前台传空串
                        Value = string.Empty
                    });
                }
            }

            // The page entity is serialized, then wrapped by GetContentXml into the request the
            // control expects.
            string requestXml = Serializer.SerializeToXml(entity);

            requestXml = ServiceBase.GetContentXml(requestXml);

            LogService.Debug("Subprocess MSG_GET_RECORD_LIST_REQ :  Request Message:" + requestXml);

            try
            {
                // The control returns an XML reply carrying the result code, an optional PageInfo
                // node and an optional RecordDataList node.
                string result = InvokePlayerMethod<string>(ocx => ocx.IVS_OCX_QueryRecordList(requestXml));

                LogService.Debug(String.Format("Subprocess Get Record List End! Request Message:{0}", result));
                ocxResult = ServiceBase.ProcessOcxResponseMsg(result);

                // This throw happens inside the try; the catch below rethrows it with the same
                // result code and without logging it.
                if (ocxResult.ResultCode != CuResultCode.Success)
                {
                    throw new IVSException(ocxResult.ResultCode);
                }

                // PageInfo and RecordDataList are each optional. When a node is absent, the
                // matching property keeps the value the new result entity started with.
                XmlNode totalNode = ocxResult.BodyXmlNode.SelectSingleNode("PageInfo");

                if (totalNode != null)
                {
                    PageInfo pageInfo = Serializer.DeserializeToEntity<PageInfo>(totalNode);
                    recordQueryResult.PageInfo = pageInfo;

                }

                totalNode = ocxResult.BodyXmlNode.SelectSingleNode("RecordDataList");

                if (totalNode != null)
                {
                    List<RecordDataInfoEntity> recordDataList = Serializer.DeserializeToList<RecordDataInfoEntity>(totalNode);

                    recordQueryResult.RecordDataList = recordDataList;
                }
            }
            catch (Exception ex)
            {
                // An IVSException is rethrown as a new exception with the same ResultCode. Every
                // other error is logged and mapped to SearchServerRecordFaild, the same code
                // StartPlatformPlayBack answers with one stop-and-retry.
                IVSException iex = ex as IVSException;
                if (iex != null)
                {
                    throw new IVSException(iex.ResultCode);
                }
                LogService.Error("Platfrom Record Search Error", ex);
                throw new IVSException(CuResultCode.SearchServerRecordFaild);
            }

            return recordQueryResult;
        }

        public int GetFreeWnd()
        {
            // Returns the control's free-window answer unchecked, so any error value the control
            // uses comes back as an ordinary int.
            int result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_GetFreeWnd());
            return result;
        }

        /// <summary>
        /// 打开音频
        /// </summary>
        public void IVS_OCX_PlaySound(int wndId)
        {
            uint result = UInt32.Parse(CuResultCode.OcxException);
            try
            {
                // This control call returns uint, which is compared with 0 like the int codes
                // elsewhere.
                result = InvokePlayerMethod<uint>(ocx => ocx.IVS_OCX_PlaySound(wndId));
            }
            catch (Exception ex)
            {
                LogService.Error("Play Sound Error:", ex);
                throw new IVSException(CuResultCode.OcxException);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        public uint IVS_OCX_GetVolume(int wndId)
        {
            uint result = 50;
            try
            {
                // Returns the control's volume value directly; any call failure throws
                // OcxException instead of returning a value.
                result = InvokePlayerMethod<uint>(ocx => ocx.IVS_OCX_GetVolume(wndId));
            }
            catch (Exception ex)
            {
                LogService.Error("Get Volumn Error:", ex);
                throw new IVSException(CuResultCode.OcxException);
            }
            return result;
        }

        public void IVS_OCX_SetVolume(int wndId, uint volumn)
        {
            int result = Int32.Parse(CuResultCode.OcxException);
            try
            {
                // Sets the volume for one window; a call failure maps to OcxException, and a
                // non-zero code is thrown as-is.
                result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetVolume(wndId, volumn));
            }
            catch (Exception ex)
            {
                LogService.Error("Set Volumn Error:", ex);
                throw new IVSException(CuResultCode.OcxException);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 截图
        /// </summary>
        public void LocalCaptureAll()
        {
            try
            {

                // Sends the control a key event with Keys.A (65) as the key code and 0 as the
                // first argument. The control decides what this triggers, and any exception
                // reaches the caller.
                Ocx.IVS_OCX_KeyEventNotice(0, (int)System.Windows.Forms.Keys.A);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void ChangeLanguage(string newlanguage)
        {
            try
            {
                // Sends the language name to the control; errors are logged and swallowed, so a
                // failed switch leaves the previous language without notice.
                Ocx.IVS_OCX_SetLanguage(newlanguage);
                
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        public string GetStreamId(uint wndId)
        {
            try
            {
                // A non-success code throws inside the try, so the catch turns it into
                // OcxException and callers never see the control's own code here. A success reply
                // without a StreamID node returns an empty string.
                var response = InvokePlayerMethod<string>(ocx => ocx.IVS_OCX_GetStreamID(wndId));
                var ocxResult = ServiceBase.ProcessOcxResponseMsg(response);
                if (ocxResult.ResultCode != CuResultCode.Success)
                {
                    throw new IVSException(ocxResult.ResultCode);
                }
                var node = ocxResult.BodyXmlNode.SelectSingleNode("StreamID");
                if (node != null)
                {
                    return node.InnerText;
                }
            }
            catch (Exception ex)
            {
                LogService.Error("Get StreamId Error:", ex);
                throw new IVSException(CuResultCode.OcxException);
            }
            return String.Empty;
        }

        public void AdjustSpeed4TvWall(int wndId)
        {
            // The control's return code is ignored, so failures are silent.
            InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_AdjustSpeed4TVWall(wndId));
        }

        public int GetSelectWnd()
        {
            // The uint window id is cast to int without a check, so 4294967295 becomes -1.
            return (int) InvokePlayerMethod<uint>(ocx => ocx.IVS_OCX_GetSelectWnd());
        }

        public int ShowTitlebar(bool show)
        {
            return InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_ShowTitlebar(show));
        }

        public int ShowAIToolbar(uint dwToolbarBtn)
        {
            // Passes the button mask to the control's IA toolbar call and returns its code
            // unchecked.
            return InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetIAToolbar(dwToolbarBtn));
        }

        public int ShowToolbar(bool show)
        {
            return InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_ShowToolbar(show));
        }

        public int IVS_OCX_SetWndType(uint ulWndID, uint ulType)
        {
            // No try here, so exceptions from the control call propagate unwrapped. A non-zero
            // code throws with both ids in the message, and success always returns 0.
            var result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetWndType(ulWndID, ulType));
            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_SetWndType,{0},{1} failed",
                    ulWndID, ulType));
            }

            return result;
        }

        public int IVS_OCX_GetWndType(uint ulWndID)
        {
            // Returns the window type code as the control reports it, with no success check.
            var result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_GetWndType(ulWndID));
            return result;
        }

        public int SetDeviceNameAsTitle(int lWndId, string strVideoName)
        {
            // Casts the window id to uint; a non-zero code throws with an empty message, so only
            // the code identifies the failure.
            int result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetDeviceName((uint)lWndId, strVideoName));
            if (result != 0)
            {
                throw new IVSException(result.ToString(), "");
            }

            return result;
        }

        public int SetOnWallWndStatus(int wndId, string cameraName, int wndStatus)
        {
            // Sets a TV wall pane's camera name and status; both ints are cast to uint, and a
            // non-zero code throws.
            int result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetTvwDeviceName((uint)wndId, cameraName, (uint)wndStatus));
            if (result != 0)
            {
                throw new IVSException(result.ToString(), "");
            }

            return result;
        }

        public int SetTitlebar(int show)
        {
            return InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetTitlebar(show));
        }

        public int GetMouseWnd()
        {
            int result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_GetMouseWnd());
            return result;
        }

        public void IVS_OCX_SetTVWallWndLayout(uint ulTVWallID)
        {
            // The refresh uses the WindowsFormsHost handle and runs before the result check, so it
            // happens even when the layout call fails. MarkTVWallAlive runs only after success.
            var result = (int)InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetTVWallWndLayout(ulTVWallID));
            Ocx.IVS_OCX_RefreshWnd((uint)formsHost.Handle.ToInt32());
            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_SetTVWallWndLayout,{0},failed",
                    ulTVWallID));
            }
            MarkTVWallAlive((int)ulTVWallID);
        }

        public void IVS_OCX_SetTVWallPaneStatus(uint ulTVWallID, uint ulPaneID, uint ulPaneStatus)
        {
            // Sets one pane's status on a wall; a non-zero code throws with all three ids in the
            // message.
            var result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_SetTVWallPaneStatus(ulTVWallID, ulPaneID, ulPaneStatus));
            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_SetTVWallPaneStatus,{0},{1},{2}failed",
                    ulTVWallID, ulPaneID, ulPaneStatus));
            }
        }

        #region 手机查看

        /// <summary>
        /// 开启TVU直播
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="pRealplayParam"></param>
        /// <param name="ulWndID"></param>
        /// <param name="transId"></param>
        public void IVS_OCX_StartTvuRealPlay(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID,
            uint transId)
        {

            // No try in this group, so control exceptions propagate unwrapped; a non-zero code
            // throws with the wall, camera and window in the message.
            var result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StartTvuRealPlay(ulTVWallID, pCameraCode, pRealplayParam, ulWndID, transId));
            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_StartTvuRealPlay,{0},{1},{2} failed",
                    ulTVWallID, pCameraCode, ulWndID));
            }
        }

        /// <summary>
        ///  手机画面轮巡
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="pCameraList"></param>
        /// <param name="pRealplayParam"></param>
        /// <param name="ulWndID"></param>
        /// <param name="transId"></param>
        public void IVS_OCX_StartRealPlayTVWallPatrol(uint ulTVWallID, string pCameraList, string pRealplayParam,
            uint ulWndID, uint transId)
        {

            // Starts patrol of a caller-built camera list on one wall window; a non-zero code
            // throws with all arguments in the message.
            var result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StartRealPlayTVWallPatrol(ulTVWallID, pCameraList, pRealplayParam, ulWndID, transId));
            if (result != 0)
            {
                throw new IVSException(result.ToString(),
                    String.Format("IVS_OCX_StartRealPlayTVWallPatrol,{0},{1},{2},{3} failed",
                    ulTVWallID, pCameraList, ulWndID, transId));
            }
        }
        /// <summary>
        /// TVU直播  画面轮循
        /// </summary>
        /// <param name="pReqXml"></param>
        public void IVS_OCX_TvuStartPatrol(string pReqXml)
        {
            // The reply is XML. On a non-success code, the whole reply text, not the parsed
            // ResultCode, becomes the exception's first argument.
            var response = InvokePlayerMethod<string>(ocx => ocx.IVS_OCX_TvuStartPatrol(pReqXml));
            var result = ServiceBase.ProcessOcxResponseMsg(response);
            if (CuResultCode.Success != result.ResultCode)
            {
                throw new IVSException(response.ToString(), "IVS_OCX_TvuStartPatrol failed");
            }
        }

        /// <summary>
        /// 停止大屏的回放播放
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="ulWndID"></param>
        public void IVS_OCX_StopPlatformPlayBackTVWall(uint ulTVWallID, uint ulWndID)
        {

            // Synchronous TV wall stop with uint ids. Its failure message reads
            // IVS_OCX_StopRealPlayTVWall even though this method calls the replay stop.
            var result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopPlatformPlayBackTVWall(ulTVWallID, ulWndID));
            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_StopRealPlayTVWall,{0}, {1} failed",
                    ulTVWallID, ulWndID));
            }
        }

        /// <summary>
        /// 异步停止大屏回放显示
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="ulWndID"></param>
        public void IVS_OCX_StopPlatformPlayBackTVWall_Async(uint ulTVWallID, uint ulWndID)
        {
            // Asynchronous TV wall stop; exceptions from the call are not wrapped, unlike
            // StopPlatformPlayBackTvWall above.
            var result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopPlatformPlayBackTVWall_Async(ulTVWallID, ulWndID));
            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_StopPlatformPlayBackTVWall_Async,{0}, {1} failed",
                    ulTVWallID, ulWndID));
            }
        }

        //启动电视墙上录像回放
        public void IVS_OCX_StartPlatformPlayBackTVWall(uint ulTVWallID, string pCameraCode, string pPlaybackParam, uint ulWndID)
        {

            // Takes a prepared parameter string, so no protocol rewrite or TCP forcing is applied,
            // unlike StartPlatformPlayBackTvWall.
            var result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StartPlatformPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID));
            if (result != 0)
            {
                throw new IVSException(result.ToString(),
                    String.Format("IVS_OCX_StartPlatformPlayBackTVWall,{0},{1},{2},{3} failed",
                    ulTVWallID, pCameraCode, pPlaybackParam, ulWndID));
            }
        }

        //启动电视墙上录像回放异步接口
        public void IVS_OCX_StartPlatformPlayBackTVWall_Async(uint ulTVWallID,
            string pCameraCode,
            string pPlaybackParam,
            uint ulWndID,
            uint ulTransID)
        {

            // Async form that also passes a transaction id; a non-zero return throws with all five
            // arguments in the message.
            var result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StartPlatformPlayBackTVWall_Async(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID, ulTransID));
            if (result != 0)
            {
                throw new IVSException(result.ToString(),
                    String.Format("IVS_OCX_StartPlatformPlayBackTVWall_Async,{0},{1},{2},{3}, {4} failed",
                    ulTVWallID, pCameraCode, pPlaybackParam, ulWndID, ulTransID));
            }
        }
        /// <summary>
        /// 停止手机直播
        /// </summary>
        /// <param name="ulTVWallID"></param>
        public void IVS_OCX_StopTvuRealPlay(uint ulTVWallID, uint ulWndID)
        {

            // Stops the TVU real play in one wall window; a non-zero code throws.
            var result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopTvuRealPlay(ulTVWallID, ulWndID));
            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_StopTvuRealPlay,{0}, {1} failed",
                    ulTVWallID, ulWndID));
            }
        }
        #endregion

        public void StopTalk(int talkBackhandle)
        {
            LogService.Debug(string.Format("Invoke IVS_OCX_StopVoiceTalkback method,parameter is {0}",
                talkBackhandle));

            // The handle is cast to uint. A non-zero result is only logged at debug level and
            // never thrown, so callers get no failure signal.
            int result = InvokePlayerMethod<int>(ocx => ocx.IVS_OCX_StopVoiceTalkback((uint)talkBackhandle));

            if (result != 0)
            {
                LogService.Debug(string.Format("IVS_OCX_StopVoiceTalkback Failed, ResultCode is==>{0}", result));
            }
        }

        #endregion
    }
}
