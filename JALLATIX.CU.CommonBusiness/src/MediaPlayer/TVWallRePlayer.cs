/*
 * Wraps the base replay player's control for a TV wall client, so that replay can run either in an
 * ordinary playback window or on a TV wall. Most replay operations come in three forms. The
 * base-class override only raises a matching event and does nothing when no handler is attached. A
 * Live method calls OcxPlayer directly for a local window. A TvWall method adds a TV wall id and
 * calls the control's wall variant. The methods below the replay regions forward window, layout
 * and wall queries to OcxPlayer, and several interface members are left with empty or fixed-result
 * bodies.
 */
using System;
using JALLATIX.CU.CommonService.MediaPlayer;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.CommonBusiness.MediaPlayer
{
    /// <summary>
    /// 电视墙播放, TV墙回放封装
    /// </summary>
    public class TVWallRePlayer : ReplayPlayer, ITvWallPlayer
    {
        public TVWallRePlayer() : base(null, true)
        {
        }

        #region 是否可以直接切入判断

        /// <summary>
        /// The handler decides whether direct navigation is allowed; it receives no arguments, so
        /// any state it needs must be held by the subscriber.
        /// </summary>
        public delegate bool IsCanNavi();

        public event IsCanNavi IsCanNaviEvent;

        /// <summary>
        /// Returns false when no handler is attached. If several handlers are subscribed, the
        /// multicast call yields only the last handler's return value.
        /// </summary>
        public override bool IsCanNaviTo()
        {
            if (null != IsCanNaviEvent)
            {
                return IsCanNaviEvent();
            }
            return false;
        }

        #endregion 是否可以直接切入判断

        #region 基础回放方法

        /// <summary>
        /// 停止回放 同时支持普通播放器和电视墙播放器
        /// </summary>
        public event Action<int, bool> StopReplayEvent;

        /// <summary>
        /// Only raises StopReplayEvent with the same arguments. With no subscriber the call is
        /// silently ignored and no replay is stopped. isVideo defaults to false here, while the
        /// replay-specific stop methods default it to true.
        /// </summary>
        public void StopReplay(int wndId, bool isVideo = false)
        {
            if (null != StopReplayEvent)
            {
                StopReplayEvent(wndId, isVideo);
            }
        }
        #endregion 基础回放方法

        #region 平台录像回放
        /// <summary>
        /// 启动平台录像回放 同时支持普通播放器和电视墙播放器
        /// </summary>
        public event Action<string, ReplayPlatParamEntity, int, bool> StartPlatReplayEvent;

        /// <summary>
        /// Does not start playback itself. The subscriber gets the camera, parameters, window and
        /// isVideo flag and can pick StartPlatReplayLive or StartPlatReplayTvWall. Without a
        /// subscriber nothing starts.
        /// </summary>
        public override void StartPlatReplay(string cameraCode, ReplayPlatParamEntity param, int wndId,
            bool isVideo = true)
        {
            if (null != StartPlatReplayEvent)
            {
                StartPlatReplayEvent(cameraCode, param, wndId, isVideo);
            }
        }

        /// <summary>
        /// Starts platform replay directly in a local window through the control, passing fixed
        /// true and false flags that callers cannot change.
        /// </summary>
        public void StartPlatReplayLive(string cameraCode, ReplayPlatParamEntity param, int wndId)
        {
            OcxPlayer.StartPlatformPlayBack(cameraCode, param, wndId, true, false);
        }

        /// <summary>
        /// Same request as the Live form, but aimed at a pane of the given TV wall. The trailing
        /// flag is fixed to true.
        /// </summary>
        public void StartPlatReplayTvWall(int tvWallId, string cameraCode, ReplayPlatParamEntity param, int wndId)
        {
            OcxPlayer.StartPlatformPlayBackTvWall(tvWallId, cameraCode, param, wndId, true);
        }

        /// <summary>
        /// Unlike the other start methods, param is already a string rather than a
        /// ReplayPlatParamEntity, so the caller must serialise it. Every id is cast to uint; in the
        /// default unchecked context a negative int turns into a large unsigned value instead of
        /// failing. transId is handed through unchanged so the asynchronous request can be matched
        /// to its result.
        /// </summary>
        public void StartPlatformPlayBackTVWallAsync(int tvWallId, string cameraCode, string  param, int wndId , int transId)
        {
            OcxPlayer.IVS_OCX_StartPlatformPlayBackTVWall_Async((uint)tvWallId, cameraCode, param, (uint)wndId , (uint)transId);
        }

        /// <summary>
        /// 停止平台录像回放 这里支持 电视墙播放器和视频播放器
        /// </summary>
        public event Action<int, bool> StopPlatReplayEvent;

        /// <summary>
        /// Raises StopPlatReplayEvent only. The subscriber should route to the Live or TvWall stop
        /// that fits the start it issued, because each stop form addresses a different target.
        /// </summary>
        public override void StopPlatReplay(int wndId, bool isVideo = true)
        {
            if (null != StopPlatReplayEvent)
            {
                StopPlatReplayEvent(wndId, isVideo);
            }
        }
        public void StopPlatReplayLive(int wndId)
        {
            OcxPlayer.StopPlatformPlayBack(wndId);
        }

        /// <summary>
        /// Needs the same tvWallId and wndId that were used when starting, since the control
        /// identifies the wall stream by both ids.
        /// </summary>
        public void StopPlatReplayTvWall(int tvWallId, int wndId)
        {
            OcxPlayer.StopPlatformPlayBackTvWall(tvWallId, wndId);
        }

        /// <summary>
        /// Asynchronous counterpart of StopPlatReplayTvWall. It casts both ids to uint the same way
        /// as the asynchronous start, but takes no transaction id.
        /// </summary>
        public void StopPlatformPlayBackTVWallAsync(int tvWallId, int wndId)
        {
            OcxPlayer.IVS_OCX_StopPlatformPlayBackTVWall_Async((uint)tvWallId, (uint)wndId);
        }

        #endregion 平台录像回放

        #region 前端录像回放
        /// <summary>
        /// 启动前端机录像回放
        /// </summary>
        public event Action<string, string, string, ReplayPlatParamEntity, int, bool> StartBackupReplayEvent;

        /// <summary>
        /// Event-only entry point for replay from a front-end recorder. Domain, NVR and camera
        /// codes are forwarded unchanged for the subscriber to route.
        /// </summary>
        public override void StartBackupReplay(string domainCode, string nvrCode, string cameraCode,
            ReplayPlatParamEntity param, int wndId, bool isVideo = true)
        {
            if (null != StartBackupReplayEvent)
            {
                StartBackupReplayEvent(domainCode, nvrCode, cameraCode, param, wndId, isVideo);
            }
        }

        /// <summary>
        /// Direct local-window form. The final flag passed to the control is fixed to true.
        /// </summary>
        public void StartBackupReplayLive(string domainCode, string nvrCode, string cameraCode, ReplayPlatParamEntity param, int wndId)
        {
            OcxPlayer.StartBackupPlayBack(domainCode, nvrCode, cameraCode, param, wndId, true);
        }

        /// <summary>
        /// Wall form of front-end replay. It takes the same arguments as the Live form plus the
        /// target tvWallId.
        /// </summary>
        public void StartBackupReplayTvWall(int tvWallId, string domainCode, string nvrCode, string cameraCode,
            ReplayPlatParamEntity param, int wndId)
        {
            OcxPlayer.StartBackupPlayBackTvWall(tvWallId, domainCode, nvrCode, cameraCode, param, wndId, true);
        }

        /// <summary>
        /// 停止前端机录像回放
        /// </summary>
        public event Action<int, bool> StopBackupReplayEvent;

        /// <summary>
        /// Event-only stop. With no subscriber the front-end replay keeps running.
        /// </summary>
        public override void StopBackupReplay(int wndId, bool isVideo = true)
        {
            if (null != StopBackupReplayEvent)
            {
                StopBackupReplayEvent(wndId, isVideo);
            }
        }
        public void StopBackupReplayLive(int wndId)
        {
            OcxPlayer.StopBackupPlayBack(wndId);
        }
        public void StopBackupReplayTvWall(int tvWallId, int wndId)
        {
            OcxPlayer.StopBackupPlayBackTvWall(tvWallId, wndId);
        }
        #endregion 前端机录像回放
        #region PU上的录像点播
        /// <summary>
        /// 启动PU上录像点播
        /// </summary>
        public event Action<string, ReplayPlatParamEntity, int, bool> StartPuPlayBackEvent;

        /// <summary>
        /// Event-only start of playback of a recording held on the PU. It follows the same routing
        /// pattern as platform replay.
        /// </summary>
        public override void StartPuPlayBack(string cameraCode, ReplayPlatParamEntity param, int wndId, bool isVideo = true)
        {
            if (null != StartPuPlayBackEvent)
            {
                StartPuPlayBackEvent(cameraCode, param, wndId, isVideo);
            }
        }
        /// <summary>
        /// Calls the control's PU playback for a local window, with a fixed true flag.
        /// </summary>
        public void StartPuPlayBackLive(string cameraCode, ReplayPlatParamEntity param, int wndId)
        {
            OcxPlayer.IVS_OCX_StartPUPlayBack(cameraCode, param, wndId, true);
        }

        /// <summary>
        /// Wall form of PU playback. tvWallId picks the wall and wndId picks its pane.
        /// </summary>
        public void StartPuPlayBackTvWall(int tvWallId, string cameraCode, ReplayPlatParamEntity param, int wndId)
        {
            OcxPlayer.IVS_OCX_StartPUPlayBackTvWall(tvWallId, cameraCode, param, wndId, true);
        }

        /// <summary>
        /// 停止PU上录像点播
        /// </summary>
        public event Action<int, bool> StopPuPlayBackEvent;

        /// <summary>
        /// Raises StopPuPlayBackEvent only; stopping depends entirely on the subscriber.
        /// </summary>
        public override void StopPuPlayBack(int wndId, bool isVideo = true)
        {
            if (null != StopPuPlayBackEvent)
            {
                StopPuPlayBackEvent(wndId, isVideo);
            }
        }


        public void StopPuPlayBackLive(int wndId)
        {
            OcxPlayer.IVS_OCX_StopPUPlayBack(wndId);
        }
        public void StopPuPlayBackTvWall(int tvWallId, int wndId)
        {
            OcxPlayer.IVS_OCX_StopPUPlayBackTvWall(tvWallId, wndId);
        }
        #endregion PU上的录像点播

        #region 混合回放(云存储录像回放和PU录像点播同步播放)
        /// <summary>
        /// 启动混合回放
        /// </summary>
        public event Action<SyncPlayInfo, bool> StartSyncPlayEvent;

        /// <summary>
        /// Mixed replay is not tied to one window, so the event carries only the SyncPlayInfo and
        /// the isVideo flag.
        /// </summary>
        public override void StartSyncPlay(SyncPlayInfo entity, bool isVideo = true)
        {
            if (null != StartSyncPlayEvent)
            {
                StartSyncPlayEvent(entity, isVideo);
            }
        }
        /// <summary>
        /// Sets ProtocolType on the caller's own entity before serialising, so the change persists
        /// after the call. The order matters: the string sent to the control comes from
        /// entity.ToString(), so the field must be set first.
        /// </summary>
        public void StartSyncPlayLive(SyncPlayInfo entity)
        {
            entity.ProtocolType = "2";

            OcxPlayer.IVS_OCX_StartSyncPlay(entity.ToString());
        }
        /// <summary>
        /// Same mutation and serialisation order as StartSyncPlayLive, sent to the given wall
        /// instead. A null entity throws at the assignment, before the control is called.
        /// </summary>
        public void StartSyncPlayTvWall(int tvWallId, SyncPlayInfo entity)
        {
            entity.ProtocolType = "2";

            OcxPlayer.IVS_OCX_StartSyncPlayTvWall(tvWallId, entity.ToString());
        }

        /// <summary>
        /// 停止混合回放
        /// </summary>
        public event Action<bool> StopSyncPlayEvent;

        /// <summary>
        /// Takes no window id, matching StopSyncPlayLive and StopSyncPlayTvWall, which stop mixed
        /// play as a whole.
        /// </summary>
        public override void StopSyncPlay(bool isVideo = true)
        {
            if (null != StopSyncPlayEvent)
            {
                StopSyncPlayEvent(isVideo);
            }
        }

        public void StopSyncPlayLive()
        {
            OcxPlayer.IVS_OCX_StopSyncPlay();
        }
        public void StopSyncPlayTvWall(int tvWallId)
        {
            OcxPlayer.IVS_OCX_StopSyncPlayTvWall(tvWallId);
        }
        #endregion  混合回放(云存储录像回放和PU录像点播同步播放)

        #region 回放暂停与恢复的接口

        /// <summary>
        /// 回放暂停
        /// </summary>
        public event Action<int> PauseEvent;

        /// <summary>
        /// The event carries only wndId, so a subscriber that must pause a wall pane has to know
        /// the tvWallId from its own state.
        /// </summary>
        public override void Pause(int wndId)
        {
            //为了避免陆陆续续的使用的问题，把这个接口稍作修改下，改为可以同时支持普通播放器和电视墙播放器
            if (null != PauseEvent)
            {
                PauseEvent(wndId);
            }
        }

        /// <summary>
        /// Pauses replay in a local window directly through the control.
        /// </summary>
        public void PauseLive(int wndId)
        {
            OcxPlayer.IVS_OCX_PlayBackPause(wndId);
        }

        /// <summary>
        /// Wall form of pause. It must target the same wall and pane as the running replay.
        /// </summary>
        public void PauseTvWall(int tvWallId, int wndId)
        {
            OcxPlayer.IVS_OCX_PlayBackPauseTvWall(tvWallId, wndId);
        }

        /// <summary>
        /// 回放恢复
        /// </summary>
        public event Action<int> ResumeEvent;

        /// <summary>
        /// Mirrors Pause: the event carries only wndId, and with no subscriber nothing resumes.
        /// </summary>
        public override void Resume(int wndId)
        {
            //为了避免陆陆续续的使用的问题，把这个接口稍作修改下，改为可以同时支持普通播放器和电视墙播放器
            if (null != ResumeEvent)
            {
                ResumeEvent(wndId);
            }
        }

        /// <summary>
        /// Resumes replay in a local window directly through the control.
        /// </summary>
        public void ResumeLive(int wndId)
        {
            OcxPlayer.IVS_OCX_PlayBackResume(wndId);
        }
        /// <summary>
        /// Wall form of resume, keyed by tvWallId and wndId.
        /// </summary>
        public void ResumeTvWall(int tvWallId, int wndId)
        {
            OcxPlayer.IVS_OCX_PlayBackResumeTvWall(tvWallId, wndId);
        }
        #endregion 回放暂停与恢复的接口

        #region

        /// <summary>
        /// Raised by FrameStepForward. Each call to the Live or TvWall form advances the chosen
        /// window by one frame step.
        /// </summary>
        public event Action<int> FrameStepForwardEvent;

        /// <summary>
        /// Advances nothing itself; it only raises the event when a subscriber is attached.
        /// </summary>
        public override void FrameStepForward(int wndId)
        {
            if (null != FrameStepForwardEvent)
            {
                FrameStepForwardEvent(wndId);

            }
        }

        /// <summary>
        /// Calls the control's frame step for a local window.
        /// </summary>
        public void FrameStepForwardLive(int wndId)
        {
            OcxPlayer.IVS_OCX_PlaybackFrameStepForward(wndId);
        }

        /// <summary>
        /// Wall form of the frame step. It needs the wall id as well as the pane id.
        /// </summary>
        public void FrameStepForwardTvWall(int tvWallId, int wndId)
        {
            OcxPlayer.IVS_OCX_PlaybackFrameStepForwardTvWall(tvWallId, wndId);
        }
        #endregion

        #region 设置播放窗口显示的名称

        /// <summary>
        /// Raised by SetTitleName. There is no Live or TvWall counterpart here, so the subscriber
        /// must apply the title itself.
        /// </summary>
        public event Action<int, string> SetTitleNameEvent;

        public override void SetTitleName(int wndId, string name)
        {
            if (null != SetTitleNameEvent)
            {
                SetTitleNameEvent(wndId, name);
            }
        }

        #endregion 设置播放窗口显示的名称

        #region 电视墙播放

        /// <summary>
        /// 设置电视墙窗口状态
        /// </summary>
        /// <param name="wndID">窗口ID</param>
        /// <param name="cameraName">摄像机名称</param>
        /// <param name="wndStatus">窗口状态</param>
        /// <returns></returns>
        public int SetOnWallWndStatus(int wndID,string cameraName, int wndStatus)
        {
            // Returns the control's int result unchanged; no check is made here.
            return OcxPlayer.SetOnWallWndStatus(wndID,cameraName,wndStatus);
        }

        /// <summary>
        /// 设置电视墙窗口的标题名称，并显示名称
        /// </summary>
        /// <param name="lWndId"></param>
        /// <param name="strVideoName"></param>
        /// <returns></returns>
        public int SetDeviceNameAsTitle(int lWndId, string strVideoName)
        {
            // The control's result is passed straight back to the caller.
            return OcxPlayer.SetDeviceNameAsTitle(lWndId, strVideoName);
        }

        /// <summary>
        /// 设置电视墙窗布
        /// </summary>
        /// <param name="ulTVWallID"></param>
        public void SetTVWallWndLayout(int ulTVWallID)
        {
            // Casts the int wall id to uint before calling the control.
            OcxPlayer.IVS_OCX_SetTVWallWndLayout((uint)ulTVWallID);
        }

        /// <summary>
        /// 设置电视墙画面状态
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="ulPaneID"></param>
        /// <param name="ulPaneStatus"></param>
        public void SetTVWallPaneStatus(int ulTVWallID, int ulPaneID, int ulPaneStatus)
        {
            // All three ints are cast to uint, so negative inputs wrap in the default unchecked
            // context.
            OcxPlayer.IVS_OCX_SetTVWallPaneStatus((uint)ulTVWallID, (uint)ulPaneID, (uint)ulPaneStatus);
        }

        #endregion 电视墙播放

        #region 窗口相关操作

        /// <summary>
        /// 获取当前播放窗口ID
        /// </summary>
        public int GetWindId()
        {
            // Same result as GetWindIdByMouse: the window under the mouse, not a separately
            // tracked current window.
            return GetWindIdByMouse();
        }

        /// <summary>
        /// 获取鼠标所在的播放窗口
        /// ocx提供接口
        /// </summary>
        public int GetWindIdByMouse()
        {
            // The result depends on where the mouse pointer is at the moment of the call.
            return OcxPlayer.GetMouseWnd();
        }

        /// <summary>
        /// 设置播放窗口标题栏的显示状态
        /// </summary>
        /// <param name="value"></param>
        public void SetPaneStatusVisibility(bool value)
        {
            OcxPlayer.ShowTitlebar(value);
        }

        /// <summary>
        /// 设置播放窗口控制条的显示状态
        /// </summary>
        /// <param name="value"></param>
        public void SetPaneToolbarVisibility(bool value)
        {
            OcxPlayer.ShowToolbar(value);
        }

        /// <summary>
        /// 设置播放画面显示模式
        /// </summary>
        /// <param name="value"></param>
        public void SetPlayerScale(PlayerScaleType value)
        {
            OcxPlayer.SetDisplayScale(value);
        }

        /// <summary>
        /// 电视墙内回放工具条下载按钮显隐控制
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public int SetToolbar(uint type)
        {
            return OcxPlayer.IVS_OCX_SetToolbar(type);
        }

        /// <summary>
        /// 添加播放器消息处理对象
        /// </summary>
        /// <param name="handle">消息处理对象</param>
        public void AddOcxMsgHandle(object handle)
        {
            // Registers an object to receive the control's messages; the handler's type is not
            // checked here.
            OcxPlayer.AddEventHandler(handle);
        }

        #endregion

        #region 电视墙信息

        /// <summary>
        /// Unlike the other wrappers, this one catches any exception from the control.
        /// </summary>
        public string GetPanelWndId(int tvwallId, int panelId)
        {
            string windId;

            try
            {
                windId = OcxPlayer.GetPanelWndId(tvwallId, panelId);
            }
            catch (Exception ex)
            {
                // The full exception text is logged so the failure stays visible.
                LogService.Error("GetPanelWndId failed: " + ex.ToString());
                // Callers get an empty string instead of an exception, so they must treat empty as
                // a failed lookup rather than as a valid window id.
                windId = string.Empty;
            }

            return windId;
        }

        /// <summary>
        /// 检查期pTVWallId是否存在
        /// </summary>
        /// <param name="pTVWallId"></param>
        /// <returns></returns>
        public bool IsTVWallAlive(int pTVWallId)
        {
            // Returns the control's answer for the given wall id.
            return OcxPlayer.IsTVWallAlive(pTVWallId);
        }

        /// <summary>
        /// 设置电视墙停止显示
        /// </summary>
        /// <param name="tvwallId"></param>
        /// <returns></returns>
        public bool SetTVWallStop(int tvwallId)
        {
            return base.OcxPlayer.SetTVWallStop(tvwallId);
        }

        #endregion
        #region 不使用的方法

        public int PlayVideo(string cameraCode, int wndID, int tvwallId, int stream = -1)
        {
            return 0;
        }

        public void StopVideo(int tvwallId, int wndId)
        {
            // tvwallId is ignored. The call goes through StopReplay with isVideo false, so it only
            // has an effect if a StopReplayEvent handler is attached.
            StopReplay(wndId, false);
        }

        public void StopWall(int tvwallId, int wndID)
        {
            return;
        }

        public void ClearnUp()
        {
            // Forwards to the control's CleanUp, even though the method name is spelled
            // differently.
            OcxPlayer.CleanUp();
        }

        public void SetOCXWndDrag(int wndID, int enable)
        {
            // enable is passed as an int straight to the control.
            OcxPlayer.SetOCXWndDrag(wndID, enable);
        }


        public void StopRealPlayTVWall(int ulTVWallID, int ulWndID)
        {
            return;
        }

        public int PlayByMouse(string p)
        {
            return 0;
        }

        public int Play(string camecaCode, int wndId, int stream = -1)
        {
            return 0;
        }

        public void StopAll()
        {
            return;
        }

        public void FullScreen(bool value)
        {
            return;
        }

        public void StartLocalRecord(int wndID)
        {
        }

        public void StopLocalRecord(int wndID)
        {
        }

        public void StartPURecord(string cameraCode)
        {
        }

        public void StopPURecord(string cameraCode)
        {
        }

        public void StartServerRecord(string cameraCode)
        {
        }

        public void StopServerRecord(string cameraCode)
        {
        }

        public void PlayOnWall(string cameraCode, int tvwallId, int windId, int streamID = -1)
        {
            return;
        }

        public void StartRealPlayTVWall(string cameraCode, int tvwallId, int windId, int stream = -1)
        {
            return;
        }

        /// <summary>
        /// Answers true for every wall id, so any check of whether a wall is current always passes
        /// for this player.
        /// </summary>
        public bool IsCurrentTvWall(int tvwallId)
        {
            return true;
        }

        public void SetLiveStatus(string cellID, bool isPlay, bool isVideo)
        {
            return;
        }

        public bool GetReplayStatus(string cellID)
        {
            return false;
        }

        public int SetTitleBarStatus(int ulWndid, OcxTitleStatusType titleBarStatusType, OcxTitleStatusShowType ulShow)
        {
            return 0;
        }
        #endregion

        #region 暂时没有使用的方法

        public int PlayVideo(string cameraCode, int wndID, int tvwallId, int transId, int stream = -1)
        {
            return 0;
        }

        public void PlayOnWall(string cameraCode, int tvwallId, int windId, int transId, int streamID = -1)
        {
            return;
        }

        public void PlaySequenceOnWall(string cameraParam, int tvwallId, int windId, int transId, int streamID = -1)
        {
            return;
        }
        #endregion
    }
}
