/*
 * Wraps a ReplayOcxPlayer control and exposes playback, layout, sound, snapshot, talk and
 * intelligent-analysis overlay operations for replay panes, mostly by forwarding each call with
 * the same window id. The wrapped player is chosen or created once in the constructor and kept in
 * OcxPlayer, and the other members go through it, while LocalParam reads the shared service
 * parameters. Proxy-abort and right-click events from the player are re-raised from this object.
 * Record search pages through the player's SearchRecord results, and the behaviour-analysis locus
 * overlay is gated on a license check built from the user's ability bit mask.
 */
using System;
using System.Collections.Generic;
using JALLATIX.CU.CommonService.MediaPlayer;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.CU.Entity.DTO.Intelligent.Constants;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.DTO;
using System.Globalization;
using JALLATIX.EIVS.CoreService;
using System.Windows;
using JALLATIX.CU.Entity;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.CommonService;
namespace JALLATIX.CU.CommonBusiness.MediaPlayer
{
    public class ReplayPlayer
    {
        /// <summary>
        /// Re-raised with the player's original sender while the constructor's subscription is in
        /// place; ReleasePlayerProxyAbortedEvent ends it.
        /// </summary>
        public event EventHandler<ProxyAbortedEventArgs> OnPlayerProxyAborted;
        /// <summary>
        /// Raised for right-clicks on the player only between a call to AddOcxMessageHandle and a
        /// call to RemoveOcxMessageHandle.
        /// </summary>
        public event Action MouseRightButtonDown;
        /// <summary>
        /// Handle passed to the player by StopTalk, so it has to be set before that call.
        /// </summary>
        public int TalkBackhandle { get; set; }

        /// <summary>
        /// With no player, a new ReplayOcxPlayer is built using isTvWall; a passed ReplayOcxPlayer
        /// is reused as is, and any other object is replaced by a new player with the TV-wall flag
        /// false, so isTvWall only takes effect in the first case.
        /// </summary>
        public ReplayPlayer(object player = null, bool isTvWall = false)
        {
            if (player == null)
            {
                OcxPlayer = new ReplayOcxPlayer(true, isTvWall);
                // Unsubscribing first keeps a single forwarding subscription on the player.
                OcxPlayer.OnPlayerProxyAborted -= OcxPlayer_OnPlayerProxyAborted;
                OcxPlayer.OnPlayerProxyAborted += OcxPlayer_OnPlayerProxyAborted;
            }
            else
            {
                ReplayOcxPlayer ocxPlayer = player as ReplayOcxPlayer;
                OcxPlayer = ocxPlayer == null ? new ReplayOcxPlayer(true, false) : ocxPlayer;
                OcxPlayer.OnPlayerProxyAborted -= OcxPlayer_OnPlayerProxyAborted;
                OcxPlayer.OnPlayerProxyAborted += OcxPlayer_OnPlayerProxyAborted;
            }
        }

        /// <summary>
        /// 查询窗口是否处于告警视频状态
        /// </summary>
        /// <param name="pTVWallId"></param>
        /// <param name="pPanelId"></param>
        /// <returns></returns>
        public bool QueryWndIsAlarm(int pTVWallId, int pPanelId)
        {
            return OcxPlayer.QueryWndIsAlarm(pTVWallId, pPanelId);
        }

        /// <summary>
        /// 查询窗口是否已使用
        /// </summary>
        /// <param name="pTVWallId"></param>
        /// <param name="pPanelId"></param>
        /// <returns></returns>
        public bool QueryWndIsUsing(int pTVWallId, int pPanelId)
        {
            return OcxPlayer.QueryWndIsUsing(pTVWallId, pPanelId);
        }
        /// <summary>
        /// Assigned only in the constructor, and every constructor path assigns a non-null player,
        /// so the forwarding members do not check it for null.
        /// </summary>
        public ReplayOcxPlayer OcxPlayer { get; private set; }

        public LocalParameterSetEntity LocalParam
        {
            get
            {
                // Read from the service on each access; this class keeps no copy of the
                // parameters.
                return ServiceBase.LocalParam;
            }
        }

        /// <summary>
        /// 设置回放状态

        /// </summary>
        /// <param name="cellID"></param>
        /// <param name="isPlay"></param>
        /// <param name="isVideo"></param>
        public void SetReplayStatus(string cellID, bool isPlay, bool isVideo)
        {
            // Failures are logged and swallowed, so callers get no signal that the status was not
            // set.
            try
            {
                OcxPlayer.SetReplayStatus(cellID, isPlay, isVideo);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// 获取实况状态
        /// </summary>
        /// <param name="cellID"></param>
        /// <returns></returns>
        public bool GetLiveStatus(string cellID)
        {
            try
            {
                return OcxPlayer.GetLiveStatus(cellID);
            }
            catch (Exception ex)
            {
                // Any failure reads as false, the same answer as for a pane that is not live.
                LogService.Error(ex);
                return false;
            }
        }

        public void SetCallbackcontext()
        {
            OcxPlayer.SetCallbackcontext();
        }

        public UIElement OcxElement
        {
            get
            {
                return OcxPlayer.OcxElement;
            }
        }

        /// <summary>
        /// 获取或设置是否刷新Ocx上的Pane标题栏
        /// </summary>
        public bool RefreshActivePaneToolbar
        {
            get
            {
                {
                    return OcxPlayer.RefreshActivePaneToolbar;
                }
            }
            set
            {
                OcxPlayer.RefreshActivePaneToolbar = value;
            }
        }

        void OcxPlayer_OnPlayerProxyAborted(object sender, ProxyAbortedEventArgs e)
        {
            // The null check lets the player raise the event safely when nobody outside has
            // subscribed.
            if (OnPlayerProxyAborted != null)
            {
                OnPlayerProxyAborted(sender, e);
            }
        }

        void OcxPlayer_MouseRightButtonDown()
        {
            if (MouseRightButtonDown != null)
            {
                MouseRightButtonDown();
            }
        }

        /// <summary>
        /// ocx消息重绑定
        /// </summary>
        /// <param name="handle"></param>
        public void AddOcxMessageHandle(Object handle)
        {
            // The handle is passed to the player's own event handling before the right-click event
            // is hooked.
            OcxPlayer.AddEventHandler(handle);
            // Removing the right-click subscription before adding it keeps repeated calls from
            // raising the event more than once.
            OcxPlayer.MouseRightButtonDown -= new Action(OcxPlayer_MouseRightButtonDown);
            OcxPlayer.MouseRightButtonDown += new Action(OcxPlayer_MouseRightButtonDown);
        }

        public void ReleasePlayerProxyAbortedEvent()
        {
            // Only the constructor subscribes, so after this call proxy-abort notifications are no
            // longer forwarded for the life of this object.
            OcxPlayer.OnPlayerProxyAborted -= OcxPlayer_OnPlayerProxyAborted;
        }

        public void RemoveOcxMessageHandle(Object handle)
        {
            // Also drops the right-click subscription added in AddOcxMessageHandle, so
            // MouseRightButtonDown stops firing.
            OcxPlayer.RemoveEventHandler(handle);
            OcxPlayer.MouseRightButtonDown -= new Action(OcxPlayer_MouseRightButtonDown);
        }


        public void AddSDKMsgHandle(Object handle)
        {
        }

        /// <summary>
        /// 播放器显示工具条
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowOcxToolbar(bool isShow)
        {
            OcxPlayer.ShowToolbar(isShow);//显示工具条
        }

        /// <summary>
        /// 播放器显示标题栏
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowOcxTitle(bool isShow)
        {
            OcxPlayer.ShowTitlebar(isShow);//显示标题条
        }
        /// <summary>
        /// 设置布局

        /// </summary>
        /// <param name="type"></param>
        public PlayerLayoutEntity SetLayout(PlayerLayoutType type)
        {
            // The layout is applied on the player, and null is always returned in place of a
            // layout entity.
            OcxPlayer.SetWndLayout(type);
            return null;
        }

        public void SetActiveWnd(int wndId)
        {

            OcxPlayer.SetActiveWnd(wndId);
        }

        /// <summary>
        /// 设置窗体栏状态栏更新
        /// </summary>
        public void SetTitleBarStatus(uint wndId, OcxTitleStatusType type, OcxTitleStatusShowType show)
        {
            OcxPlayer.SetTitleBarStatus(wndId, type, show);
        }

        public void StartRestoreReplay(string cameraCode, ReplayPlatParamEntity param, int wndId)
        {
            OcxPlayer.StartDisasterRecoveryPlayBack(cameraCode, param, wndId);
        }

        public void StopRestoreReplay(int wndId)
        {
            OcxPlayer.StopDisasterRecoveryPlayBack(wndId);
        }

        /// <summary>
        /// 设置播放器显示比例
        /// </summary>
        /// <param name="type"></param>
        public void SetDisplayScale(PlayerScaleType type)
        {
            OcxPlayer.SetDisplayScale(type);
        }

        /// <summary>
        /// 获取活跃的播放器窗格

        /// </summary>
        /// <returns></returns>
        public int SetMouseWnd()
        {
            // Unlike GetMouseWnd, this also makes the pane under the mouse the active one before
            // returning its id.
            int wndId = OcxPlayer.GetMouseWnd();
            OcxPlayer.SetActiveWnd(wndId);
            return wndId;
        }
        public int GetWndType(uint ulWndID)
        {
            return OcxPlayer.IVS_OCX_GetWndType(ulWndID);
        }
        /// <summary>
        /// 获取鼠标所在的
        /// </summary>
        /// <returns></returns>
        public int GetMouseWnd()
        {
            int wndId = OcxPlayer.GetMouseWnd();
            return wndId;
        }
        /// <summary>
        /// 获取回放窗口的流ID
        /// </summary>
        /// <returns></returns>
        public string GetStreamId(int wndId)
        {
            return OcxPlayer.GetStreamId((uint)wndId);
        }

        /// <summary>
        /// 调整电视墙倍速
        /// </summary>
        /// <param name="wndId"></param>
        public void AdjustSpeed4TvWall(int wndId)
        {
            OcxPlayer.AdjustSpeed4TvWall(wndId);
        }
        /// <summary>
        /// 获取回放时间
        /// </summary>
        /// <param name="wndId"></param>
        public ReplayTimeEntity GetReplayTimeInfo(int wndId)
        {
            return OcxPlayer.IVS_OCX_GetPlayBackTime(wndId);
        }
        /// <summary>
        /// 获得放大窗口状态

        /// </summary>
        /// <param name="wndId"></param>
        /// <returns></returns>
        public int GetMagnifyState(int wndId)
        {
            return OcxPlayer.GetMagnifyState(wndId);
        }

        /// <summary>
        /// 设置回放时间
        /// </summary>
        /// <param name="wndId"></param>
        public void SetPlayBackTime(int wndId, uint time)
        {
            OcxPlayer.IVS_OCX_SetPlayBackTime(wndId, time);
        }

        public void CleanUp()
        {
            OcxPlayer.CleanUp();
        }
        public string GetMediaInfo(int wndId)
        {
            return OcxPlayer.GetMediaInfo(wndId);
        }
        public virtual void SetTitleName(int wndId, string name)
        {
            OcxPlayer.SetDeviceNameAsTitle(wndId, name);
        }

        public void FullDisplay(bool value)
        {
            OcxPlayer.FullScreen(value);
        }

        public void FrameStepBackward(int wndId)
        {
            OcxPlayer.IVS_OCX_PlaybackFrameStepBackward(wndId);
        }

        /// <summary>
        /// 设置回放倍速
        /// </summary>
        /// <param name="wndId"></param>
        public void SetPlayBackSpeed(int wndId, float speed)
        {
            OcxPlayer.IVS_OCX_SetPlayBackSpeed(wndId, speed);
        }

        /// <summary>
        /// 回放图片打水印校验
        /// </summary>
        /// <param name="wndId"></param>
        /// <param name="flag"></param>
        public void SwitchWartermarkVerify(int wndId, uint flag)
        {
            OcxPlayer.IVS_OCX_VerifyWatermark(wndId, flag);
        }
        private bool GetIntelligentAbility()
        {
            // Starts false and only turns true when the final check sees a flag set, so any
            // exception leaves it false.
            bool canUseIntelligent = false;
            try
            {
                var m_licenseInfo = SingletonObj.IntelligentLicense;
                // The three flags are cleared before parsing, so a failed parse or a thrown
                // GetAbility leaves no permission from an earlier call.
                m_licenseInfo.CanBehaviorAnalyse = false;    //行为权限
                m_licenseInfo.CanFaceRecognize = false;      //人脸权限
                m_licenseInfo.CanVideoQulity = false;        //码流智能分析
                ulong total = CommomUserBusiness.GetAbility();
                int temp;
                // The ability is a ulong; going through its string into an int means a value above
                // int.MaxValue fails the parse and keeps all three flags false.
                if (int.TryParse(total.ToString(CultureInfo.InvariantCulture), out temp))
                {
                    // Bit 0 is face recognition, bit 1 behaviour analysis and bit 2 video quality;
                    // for an ability of 5 (binary 101), face recognition and video quality are
                    // granted and behaviour analysis is not.
                    m_licenseInfo.CanFaceRecognize = (temp & 1) == 1;
                    m_licenseInfo.CanBehaviorAnalyse = (temp & 2) == 2;
                    m_licenseInfo.CanVideoQulity = (temp & 4) == 4;
                }
                // Any one of the three flags is enough to allow intelligent features.
                if (SingletonObj.IntelligentLicense.CanBehaviorAnalyse || SingletonObj.IntelligentLicense.CanFaceRecognize || SingletonObj.IntelligentLicense.CanVideoQulity)
                {
                    canUseIntelligent = true;
                }

            }
            catch (IVSException ex)
            {
                // Only the result code is logged for IVSException, while other exceptions are
                // logged whole; both paths return false.
                LogService.Error(ex.ResultCode.ToString(CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            return canUseIntelligent;
        }

        /// <summary>
        /// Only this overlay start is gated on GetIntelligentAbility; without any permission it
        /// throws IVSException with code 1 and nothing is drawn.
        /// </summary>
        public void StartActionLocus(uint ulWndId)
        {
            if (!GetIntelligentAbility())
            {
                throw new IVSException(1, "");
            }
            OcxPlayer.SetIALocusOverlay(ulWndId, /*IA_FEATURE_BEHAVIOUR*/1, 1/*BANDSTYLE_SHOW*/, "");
        }

        public void StartPuLocus(uint ulWndId, string cameraCode)
        {
            // The camera code has to resolve to a video channel, because that channel's NVRCode is
            // passed to the overlay.
            VideoInChanInfo videoChan = DeviceTreeBusiness.GetVideo(cameraCode);
            OcxPlayer.SetIALocusOverlay(ulWndId, /*IA_FEATURE_PERSON*/4, 1/*BANDSTYLE_SHOW*/, videoChan.NVRCode);
        }

        public void StartFaceRecognizeLocus(uint ulWndId)
        {
            OcxPlayer.SetIALocusOverlay(ulWndId, /*IA_FEATURE_FACE_DETECT*/3, 1/*BANDSTYLE_SHOW*/, "");
        }

        public void StartFaceCaptureLocus(uint ulWndId)
        {
            OcxPlayer.SetIALocusOverlay(ulWndId, /*IA_FEATURE_FACE_RECOGNIZE*/5, 1/*BANDSTYLE_SHOW*/, "");
        }

        /// <summary>
        /// Each Stop method sends the same feature code as its Start counterpart with the hide
        /// style, and none of them runs the license check.
        /// </summary>
        public void StopActionLocus(uint ulWndId)
        {
            OcxPlayer.SetIALocusOverlay(ulWndId, /*IA_FEATURE_BEHAVIOUR*/1, 0/*BANDSTYLE_HIDE*/, "");
        }

        public void StopPuLocus(uint ulWndId, string cameraCode)
        {
            // The channel is looked up again so that the same NVRCode used when showing the
            // overlay is passed when hiding it.
            VideoInChanInfo videoChan = DeviceTreeBusiness.GetVideo(cameraCode);
            OcxPlayer.SetIALocusOverlay(ulWndId, /*IA_FEATURE_PERSON*/4, 0/*BANDSTYLE_HIDE*/, videoChan.NVRCode);
        }

        public void StopFaceRecognizeLocus(uint ulWndId)
        {
            OcxPlayer.SetIALocusOverlay(ulWndId, /*IA_FEATURE_FACE_DETECT*/3, 0/*BANDSTYLE_HIDE*/, "");
        }

        public void StopFaceCaptureLocus(uint ulWndId)
        {
            OcxPlayer.SetIALocusOverlay(ulWndId, /*IA_FEATURE_FACE_RECOGNIZE*/5, 0/*BANDSTYLE_HIDE*/, "");
        }

        public void LocaSnapShot(int wndId)
        {
            OcxPlayer.LocalCapture(wndId);
        }

        public void StartLocalPlayback(int wndId, string fileName, string playParam)
        {
            OcxPlayer.IVS_OCX_StartLocalPlayBack(wndId,fileName,playParam);
        }

        public void StopLocalPlayback(int wndId)
        {
            OcxPlayer.IVS_OCX_StopLocalPlayBack(wndId);
        }


        public void InitProxyOcx()
        {
            // The steps run in this sequence: the sub-process is started and initialised before
            // its window is given a parent, and the layout is set last.
            OcxPlayer.StartSubProcessOcx();
            OcxPlayer.InitSubprocessOcx();
            OcxPlayer.SetParentWindowForSubProcess();
            OcxPlayer.SetSubprocessOcxLayout();
        }

        #region 录像搜索
        /// <summary>
        /// Collects valid records across all result pages by calling SearchRecord repeatedly and
        /// advancing the page window in entity, which is changed in place; records whose start time
        /// is after their end time are skipped, and a null page info or record list ends the search
        /// with what has been gathered so far.
        /// </summary>
        public List<RecordDataInfoEntity> GetServerRecordList(PageInfo entity)
        {
            ServerRecordSearchService videoSearchService = new ServerRecordSearchService();
            List<RecordDataInfoEntity> tempList = new List<RecordDataInfoEntity>();
            // 当前已缓存录像总数
            uint copyCount = 0;


            while (true)
            {
                RecordQueryResultEntity result = OcxPlayer.SearchRecord(entity);
                if (result.PageInfo == null || result.RecordDataList == null)
                {
                    break;
                }
                // RealNum is the total the server reports; it caps the collected count, so a page
                // that returns more rows than the total adds no extras.
                copyCount = result.PageInfo.RealNum;
                if (null != result.RecordDataList)
                {
                    foreach (RecordDataInfoEntity record in result.RecordDataList)
                    {
                        if (tempList.Count >= copyCount)
                        {
                            break;
                        }
                        // 跳过开始时间晚于结束时间的无效录像
                        try
                        {
                            if (record.StartTimeUTC > record.EndTimeUTC)
                            {
                                continue;
                            }
                        }
                        catch (Exception)
                        {
                            // A failed time comparison stops reading the current page, but paging
                            // still continues with the next request.
                            break;
                        }
                        // 增加具有有效性的录像信息到Record列表中
                        tempList.Add(record);
                    }
                }
                // 当没有录像记录或者缓存完毕时退出
                if (result.PageInfo.RealNum <= result.PageInfo.ToIndex)
                {
                    break;
                }
                // 继续查询下一批录像的条件设置
                entity.FromIndex = result.PageInfo.ToIndex + 1;
                // Example, if each page reports the requested range: with RealNum 250 and PageSize
                // 100, after page 1–100 the next request is 101–200, then 201–300 clamped to 250,
                // and after that page ToIndex 250 reaches RealNum and the loop ends.
                entity.ToIndex = result.PageInfo.ToIndex + entity.PageSize;
                if (entity.ToIndex > result.PageInfo.RealNum)
                {
                    entity.ToIndex = result.PageInfo.RealNum;
                }
            }
            // The list is empty when the first search returns no page info or no record list.
            return tempList;
        }
        #endregion

        /// <summary>
        /// <para>解码器为通道回放时设置是否显示窗格条</para>
        /// </summary>
        /// <param name="wndID">窗格索引</param>
        /// <param name="isVisible">窗格条显隐标志</param>
        public void SetShowPaneBarVisibility(int wndID, int isVisible)
        {
            OcxPlayer.SetShowPaneBarVisibility(wndID, isVisible);
        }

        public string SetPaneEMap(int wndID)
        {
            string str = OcxPlayer.SetPaneEMap(wndID);
            return str;
        }

        /// <summary>
        /// 获取空闲窗口
        /// </summary>
        /// <returns></returns>
        public int GetFreePane()
        {
            return OcxPlayer.GetFreeWnd();
        }
        /// <summary>
        /// 获取选取窗口
        /// </summary>
        /// <returns></returns>
        public int GetSelectWnd()
        {
            return OcxPlayer.GetSelectWnd();
        }
        /// <summary>
        /// 自定义窗口变换方式
        /// </summary>
        /// <param name="itype"></param>
        public void RefreshWnd(uint itype)
        {
            OcxPlayer.RefreshWnd(itype);
        }
        /// <summary>
        /// 开启窗口的声音
        /// </summary>
        /// <param name="wndId"></param>
        public void StartPlaySound(int wndId)
        {
            OcxPlayer.IVS_OCX_PlaySound(wndId);
        }

        /// <summary>
        /// 获取窗口的声音
        /// </summary>
        /// <param name="wndId"></param>
        /// <returns></returns>
        public uint GetSoundVolumn(int wndId)
        {
            return OcxPlayer.IVS_OCX_GetVolume(wndId);
        }
        /// <summary>
        /// 设置窗口声音大小
        /// </summary>
        /// <param name="wndId"></param>
        /// <param name="volumn"></param>
        public void SetSoundVolumn(int wndId, uint volumn)
        {
            OcxPlayer.IVS_OCX_SetVolume(wndId, volumn);
        }
        /// <summary>
        /// 所有窗口本地抓拍
        /// </summary>
        public void LocalSnapShotAll()
        {
            OcxPlayer.LocalCaptureAll();
        }

        /// <summary>
        /// 设置窗口类型
        /// </summary> 
        public int SetWndType(int ulWndID, WndType wndType)
        {
            // Both the id and the window type are cast to uint for the player call, and the
            // player's int result is returned unchanged.
            return OcxPlayer.IVS_OCX_SetWndType((uint)ulWndID, (uint)wndType);
        }

        #region 回放接口
        public virtual void StopReplay(int wndId)
        {
        }

        /// <summary>
        /// The base answer is true, and subclasses may override it.
        /// </summary>
        public virtual bool IsCanNaviTo()
        {
            return true;
        }

        /// <summary>
        /// The virtual start and stop methods in this region forward straight to the player in the
        /// base class, and subclasses can override them to add behaviour around the call.
        /// </summary>
        public virtual void StartPlatReplay(string cameraCode, ReplayPlatParamEntity param, int wndId, bool isVideo = true)
        {
            OcxPlayer.StartPlatformPlayBack(cameraCode, param, wndId);
        }

        /// <summary>
        /// 设置所属窗口句柄
        /// </summary>
        /// <param name="handle"></param>
        public void SetOwnerWindowHandle(int handle)
        {
            OcxPlayer.SetOwnerWindowHandle(handle);
        }

        public virtual void StopPlatReplay(int wndId, bool isVideo = true)
        {
            OcxPlayer.StopPlatformPlayBack(wndId);
        }

        public virtual void StartBackupReplay(string domainCode, string nvrCode, string cameraCode, ReplayPlatParamEntity param, int wndId, bool isVideo = true)
        {
            OcxPlayer.StartBackupPlayBack(domainCode, nvrCode, cameraCode, param, wndId);
        }

        public virtual void StopBackupReplay(int wndId, bool isVideo = true)
        {
            OcxPlayer.StopBackupPlayBack(wndId);
        }

        public virtual void StartPuPlayBack(string cameraCode, ReplayPlatParamEntity param, int wndId, bool isVideo = true)
        {
            OcxPlayer.IVS_OCX_StartPUPlayBack(cameraCode, param, wndId);
        }

        public virtual void StopPuPlayBack(int wndId, bool isVideo = true)
        {
            OcxPlayer.IVS_OCX_StopPUPlayBack(wndId);
        }

        public virtual void StartSyncPlay(SyncPlayInfo entity, bool isVideo = true)
        {
            // Fills in the protocol from the local parameters as its numeric enum value, which
            // changes the caller's entity; the player then receives the entity's string form.
            entity.ProtocolType = ((int)LocalParam.ProtocolType).ToString();
            OcxPlayer.IVS_OCX_StartSyncPlay(entity.ToString());
        }

        public virtual void StopSyncPlay(bool isVideo = true)
        {
            OcxPlayer.IVS_OCX_StopSyncPlay();
        }

        public virtual void Pause(int wndId)
        {
            OcxPlayer.IVS_OCX_PlayBackPause(wndId);
        }

        public virtual void Resume(int wndId)
        {
            OcxPlayer.IVS_OCX_PlayBackResume(wndId);
        }
        public virtual void FrameStepForward(int wndId)
        {
            OcxPlayer.IVS_OCX_PlaybackFrameStepForward(wndId);
        }

        #endregion
        public int SetToolbar(uint type)
        {
            return OcxPlayer.IVS_OCX_SetToolbar(type);
        }

        public void StopTalk()
        {
            // Uses whatever TalkBackhandle currently holds, and the handle is not cleared
            // afterwards.
            OcxPlayer.StopTalk(TalkBackhandle);
        }
    }
}
