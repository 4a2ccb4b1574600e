/*
 * Wraps one LiveOcxPlayer, created in the constructor, behind live-view, TV wall and drawing calls
 * that mostly pass straight through to it. It re-raises the player's proxy-aborted, mouse and TV
 * wall message events as its own events. Instances built for a TV wall also listen to the
 * TvWallProxySingleton sequence callback; ClearnUp detaches those handlers and then cleans up the
 * player. TV wall playback first builds a stream parameter string from the camera's connection
 * mode and a stream type, then picks the TVU or the ordinary OCX call, depending on
 * TVWallInfoBusiness.isUseTvu().
 */
using System;
using System.Windows;
using System.Windows.Controls;

using JALLATIX.CU.CommonService.MediaPlayer;
using static JALLATIX.CU.CommonService.IVSSdk;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.CommonBusiness.TreeView;
using System.Xml;

using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness.MediaPlayer
{
    public abstract class LivePlayerBase
    {
        /// <summary>
        /// Builds the player from the three flags and subscribes to it; the TV wall subscriptions
        /// are added only when isTVWall is true.
        /// </summary>
        public LivePlayerBase(bool isTVWall,bool multiProcess=true,bool supportMultiCase=true)
        {
            // This call and the one at the end of the constructor use the same key, so they
            // bracket the player creation and subscription in the debug log.
            LogService.DebugWatch("LiveOcxPlayer");
            this.OcxPlayer = new LiveOcxPlayer(multiProcess,isTVWall, supportMultiCase);

            // Removing before adding keeps at most one copy of this handler on the player's event.
            OcxPlayer.OnPlayerProxyAborted -= OcxPlayer_OnPlayerProxyAborted;
            OcxPlayer.OnPlayerProxyAborted += OcxPlayer_OnPlayerProxyAborted;

            this.istvwall = isTVWall;
            // The singleton holds a reference to this instance through this handler until ClearnUp
            // removes it.
            if (isTVWall)
            {
                LogService.Debug("TvWallProxySingleton.Instance.OnTvWallSequenceCallback += OcxPlayer_OnTvWallSequenceCallback");
                TvWallProxySingleton.Instance.OnTvWallSequenceCallback += OcxPlayer_OnTvWallSequenceCallback;
                OcxPlayer.OnTvWallEvent += OcxPlayer_OnTvWallEvent;
            }
            LogService.DebugWatch("LiveOcxPlayer");
        }

        /// <summary>
        /// 电视墙设置区域信息消息回调
        /// </summary>
        public event Action<string> OnTvWallEvent;
        /// <summary>
        /// Set once in the constructor; ClearnUp reads it to decide whether the TV wall handlers
        /// must be detached.
        /// </summary>
        private bool istvwall = false;
        /// <summary>
        /// Passes the player's TV wall message through unchanged; with no subscriber the message is
        /// dropped.
        /// </summary>
        private void OcxPlayer_OnTvWallEvent(string msg)
        {
            if (null != OnTvWallEvent)
                OnTvWallEvent(msg);
        }


        /// <summary>
        /// 查询指定窗口是否处于报警状态。
        /// </summary>
        /// <param name="pTVWallId">指定电视墙。电视墙ID号。ID合法性由调用者保证</param>
        /// <param name="pPanelId">指定窗口。窗口ID。ID合法性由调用者保证。</param>
        /// <returns>true:处于 flase:不处于</returns>
        public bool QueryWndIsAlarm(int pTVWallId, int pPanelId)
        {
            // The caller must supply valid IDs; no check is done here.
            return OcxPlayer.QueryWndIsAlarm(pTVWallId, pPanelId);
        }

        /// <summary>
        ///  查询指定窗口是否处于用户占用状态。
        /// </summary>
        /// <param name="pTVWallId">指定电视墙。电视墙ID号。ID合法性由调用者保证。</param>
        /// <param name="pPanelId">指定窗口。窗口ID。ID合法性由调用者保证。</param>
        /// <returns>true:处于 flase:不处于</returns>
        public bool QueryWndIsUsing(int pTVWallId, int pPanelId)
        {
            return OcxPlayer.QueryWndIsUsing(pTVWallId, pPanelId);
        }

        /// <summary>
        /// 设置播放状态
        /// </summary>
        /// <param name="cellID"></param>
        /// <param name="isPlay"></param>
        /// <param name="isVideo"></param>
        public void SetLiveStatus(string cellID, bool isPlay, bool isVideo)
        {
            // Exceptions from the player are logged and swallowed, so the caller gets no sign that
            // the status was not applied.
            try
            {
                OcxPlayer.SetLiveStatus(cellID, isPlay, isVideo);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// 获取当前是否为回放状态
        /// </summary>
        /// <returns></returns>
        public bool GetReplayStatus(string cellID)
        {
            try
            {
                return OcxPlayer.GetReplayStatus(cellID);
            }
            catch (Exception ex)
            {
                // A failure is logged and reported as false, the same value as "not in replay".
                LogService.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Raised only by instances constructed with isTVWall true, since only they subscribe to
        /// the singleton's callback.
        /// </summary>
        public event EventHandler OnTvWallSequenceCallback;
        private void OcxPlayer_OnTvWallSequenceCallback(object sender, EventArgs e)
        {
            if (null != OnTvWallSequenceCallback)
                OnTvWallSequenceCallback(sender, e);
        }

        /// <summary>
        /// Re-raised with the player's own sender and arguments, not with this instance as sender.
        /// </summary>
        public event EventHandler<ProxyAbortedEventArgs> OnLivePlayerProxyAborted;
        private void OcxPlayer_OnPlayerProxyAborted(object sender, ProxyAbortedEventArgs e)
        {
            if (OnLivePlayerProxyAborted != null)
            {
                OnLivePlayerProxyAborted(sender, e);
            }
        }

        /// <summary>
        /// LiveOcxPlayer控件
        /// </summary>
        public LiveOcxPlayer OcxPlayer
        {
            // The constructor's subscriptions are made on the first player, so a player assigned
            // later through the protected setter does not carry them.
            get;
            protected set;
        }

        public System.Windows.UIElement OcxElement
        {
            get
            {
                // Exposes the player's visual element so the host can place it in its layout.
                return this.OcxPlayer.OcxElement;
            }
        }

        /// <summary>
        /// Raised only while an AddSDKMsgHandle registration is active, because only that method
        /// hooks the player's right-click event.
        /// </summary>
        public event Action MouseRightButtonDown;

        /// <summary>
        /// 注册右键点击事件
        /// </summary>
        /// <param name="handle"></param>
        public void AddSDKMsgHandle(object handle)
        {
            // Each call adds the mouse handlers again, so two calls without a matching remove make
            // each click raise MouseClick and MouseRightButtonDown twice.
            HandlerManager.AddHandler(handle);

            //注册右键菜单
            this.OcxPlayer.MouseRightButtonDown += OcxPlayer_MouseRightButtonDown;
            this.OcxPlayer.MouseClick += OcxPlayer_MouseClick;
        }
        public void RemoveSDKMsgHandle(object handle)
        {
            // Removes one copy of each mouse handler; it should be paired with an earlier
            // AddSDKMsgHandle call.
            HandlerManager.RemoveHandler(handle);
            //取消注册右键菜单
            this.OcxPlayer.MouseRightButtonDown -= OcxPlayer_MouseRightButtonDown;
            this.OcxPlayer.MouseClick -= OcxPlayer_MouseClick;
        }
        void OcxPlayer_MouseRightButtonDown()
        {
            if (MouseRightButtonDown != null)
            {
                MouseRightButtonDown();
            }
        }

        /// <summary>
        /// 判断电视墙是否启动
        /// </summary>
        /// <param name="pTVWallId">电视墙ID</param>
        /// <returns>返回是否已启动</returns>
        public bool IsTVWallAlive(int pTVWallId)
        {
            return OcxPlayer.IsTVWallAlive(pTVWallId);
        }
        /// <summary>
        /// 停止电视墙
        /// </summary>
        /// <param name="tvwallId"></param>
        /// <returns></returns>
        public bool SetTVWallStop(int tvwallId)
        {
            return OcxPlayer.SetTVWallStop(tvwallId);
        }

        /// <summary>
        /// 注册OCXLive消息处理事件。
        /// </summary>
        /// <param name="handle">为LiveOcxPlayer控件添加事件处理器，这个事件处理器是eventHandlerWractor实例。 |</param>
        public void AddOcxMsgHandle(object handle)
        {
            // The handler object is handed to the player, which owns its dispatch;
            // RemoveOcxMsgHandle undoes it.
            OcxPlayer.AddEventHandler(handle);
        }

        public void RemoveOcxMsgHandle(object handler)
        {
            OcxPlayer.RemoveEventHandler(handler);
        }

        /// <summary>
        /// Raised, like MouseRightButtonDown, only between AddSDKMsgHandle and RemoveSDKMsgHandle.
        /// </summary>
        public event Action MouseClick;

        void OcxPlayer_MouseClick()
        {
            if (MouseClick != null)
            {
                MouseClick();
            }
        }

        /// <summary>
        /// 改变显示分辨率
        /// </summary>
        /// <param name="value"></param>
        public void SetPlayerScale(PlayerScaleType value)
        {
            OcxPlayer.SetDisplayScale(value);
        }

        /// <summary>
        /// 开始视频流取流，
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="wndID"></param>
        /// <param name="transId"></param>
        public void Start(string cameraCode, int wndID = 1, int transId = 1)
        {
            // Looks up the camera's video channel info by its code in the device tree, then starts
            // live play in the given window with fixed trailing arguments -1 and an empty string.
            VideoInChanInfo videoitem = DeviceTreeBusiness.GetVideo(cameraCode);
            OcxPlayer.StartRealPlay(videoitem, wndID, transId, -1, "");
        }
        /// <summary>
        /// 停止视频流
        /// </summary>
        /// <param name="wndID"></param>
        /// <returns></returns>
        public int Stop(int wndID = 1)
        {
            // Returns the player's own result code unchanged.
            return OcxPlayer.StopRealPlay(wndID);
        }
        /// <summary>
        /// 退出OCX
        /// </summary>
        public virtual void ClearnUp()
        {
            // Virtual so derived players can add their own teardown. TV wall handlers are detached
            // here first so the singleton no longer calls into this instance after the player is
            // cleaned up.
            if (this.istvwall)
            {
                this.OcxPlayer.OnTvWallEvent -= OcxPlayer_OnTvWallEvent;
                LogService.Debug("TvWallProxySingleton.Instance.OnTvWallSequenceCallback -= OcxPlayer_OnTvWallSequenceCallback");
                TvWallProxySingleton.Instance.OnTvWallSequenceCallback -= OcxPlayer_OnTvWallSequenceCallback;
            }

            OcxPlayer.OnPlayerProxyAborted -= OcxPlayer_OnPlayerProxyAborted;
            OcxPlayer.CleanUp();
        }
        /// <summary>
        /// 获取当前窗口
        /// </summary>
        /// <returns></returns>
        public int SetMouseWnd()
        {
            // Finds the window under the mouse and makes it active, in that order, so the returned
            // ID is also the new active window.
            int wndID = OcxPlayer.GetMouseWnd();
            OcxPlayer.SetActiveWnd(wndID);
            return wndID;
        }


        /// <summary>
        /// 设置窗口顶部标题
        /// </summary>
        /// <param name="wndID"></param>
        /// <param name="isVisible"></param>
        public void SetShowPaneBarVisibility(int wndID, int isVisible)
        {
            OcxPlayer.SetShowPaneBarVisibility(wndID, isVisible);
        }

        /// <summary>
        /// 解码类型
        /// </summary>
        /// <param name="wndID"></param>
        /// <returns></returns>
        public string SetPaneEMap(int wndID)
        {
            return OcxPlayer.SetPaneEMap(wndID);
        }


        /// <summary>
        /// 设置电视墙窗口展开状态
        /// </summary>
        /// <param name="ulTVWallID"></param>
        public void SetTVWallWndLayout(int ulTVWallID)
        {
            // Pass-through to the player's TV wall layout call; no state is kept here.
            this.OcxPlayer.IVS_OCX_SetTVWallWndLayout(ulTVWallID);
        }

        public void SetTVWallPaneStatus(int ulTVWallID, int ulPaneID, int ulPaneStatus)
        {
            this.OcxPlayer.IVS_OCX_SetTVWallPaneStatus(ulTVWallID, ulPaneID, ulPaneStatus);
        }

        public void StartRealPlayTVWall(string cameraCode,int tvwallId, int windId, int transId, LoginInfo loginInfo,int stream=-1)
        {
            // The stream parameter is built before the branch, so both the TVU and the ordinary
            // call receive the same string.
            string realPlayParam = this.RealPlayParam(cameraCode,stream);
            if (TVWallInfoBusiness.isUseTvu())
            {
                this.OcxPlayer.IVS_OCX_StartTvuRealPlay(tvwallId, cameraCode, realPlayParam, windId, transId);
            }
            else
            {
                this.OcxPlayer.IVS_OCX_StartRealPlayTVWall(tvwallId, cameraCode, realPlayParam, windId, transId);
            }
        }

        /// <summary>
        /// Turns a stream number into a TVWallStreamType and builds the parameter with TCP, a
        /// direct flag and 0. Example: with stream -1 and the player reporting type 2, the result
        /// is Auxiliary1; stream 3 overrides that with Auxiliary2. Any number other than 1, 2 or 3
        /// leaves default(TVWallStreamType).
        /// </summary>
        private string RealPlayParam(string cameraCode ,int stream)
        {

            int connectMode = OcxPlayerBase.GetConnectionMode(cameraCode);
            int streamType = this.OcxPlayer.GetStreamType();
            // -1 means "use the player's current stream type"; any other value replaces it.
            if (stream != -1)
                streamType = stream;
            TVWallStreamType tvwallstreamType = default(TVWallStreamType);

            if (1 == streamType)
                tvwallstreamType = TVWallStreamType.Main;
            else if (2 == streamType)
                tvwallstreamType = TVWallStreamType.Auxiliary1;
            else if (3 == streamType)
                tvwallstreamType = TVWallStreamType.Auxiliary2;

            // Connection mode 1 maps to TVWallDirect.No; every other mode maps to
            // TVWallDirect.Yes.
            string realPlayParam = TVWallInfoBusiness.GetRealPlayParam(tvwallstreamType, TVWallProtocol.TCP, connectMode == 1 ? TVWallDirect.No : TVWallDirect.Yes, 0);
            return realPlayParam;
        }

        /// <summary>
        /// Same stream and connection mapping as RealPlayParam, but the string comes from the
        /// TVU-specific builder on TVWallInfoBusiness.
        /// </summary>
        private string TvuRealPlayParam(string cameraCode, int stream)
        {

            int connectMode = OcxPlayerBase.GetConnectionMode(cameraCode);
            int streamType = this.OcxPlayer.GetStreamType();
            if (stream!=-1)
                streamType = stream;
            TVWallStreamType tvwallstreamType = default(TVWallStreamType);

            if (1 == streamType)
                tvwallstreamType = TVWallStreamType.Main;
            else if (2 == streamType)
                tvwallstreamType = TVWallStreamType.Auxiliary1;
            else if (3 == streamType)
                tvwallstreamType = TVWallStreamType.Auxiliary2;

            string realPlayParam = TVWallInfoBusiness.GetTvuRealPlayParam(tvwallstreamType, TVWallProtocol.TCP, connectMode == 1 ? TVWallDirect.No : TVWallDirect.Yes, 0);
            return realPlayParam;
        }
        /// <summary>
        /// 开始取流到电视墙
        /// </summary>
        /// <param name="cameraParam"></param>
        /// <param name="tvwallId"></param>
        /// <param name="windId"></param>
        /// <param name="transId"></param>
        /// <param name="loginInfo"></param>
        public void StartRealPlayTVWallPatrol(string cameraParam, int tvwallId, int windId, int transId, LoginInfo loginInfo,int stream=-1)
        {
            // Always uses the non-TVU parameter builder and the non-TVU patrol call, whatever
            // isUseTvu returns.
            string RealPlayParam = this.RealPlayParam(cameraParam, stream);
            this.OcxPlayer.IVS_OCX_StartRealPlayTVWallPatrol(tvwallId, cameraParam, RealPlayParam, windId, transId);
        }

        /// <summary>
        /// TVU模式下的轮循接口
        /// </summary>
        /// <param name="cameraParam"></param>
        /// <param name="tvwallId"></param>
        /// <param name="windId"></param>
        /// <param name="transId"></param>
        /// <param name="stream"></param>
        public void StartRealPlayTvuPatrol(string cameraParam, int tvwallId, int windId, int transId,int stream=-1)
        {
            // Resolver set to null so loading the XML does not fetch external resources.
            XmlDocument cameraXmlDoc = new XmlDocument();
            cameraXmlDoc.XmlResolver = null;
            try
            {
                // A parse failure is logged and processing continues; the empty document then
                // yields no Content node, and cameraParam is used as given.
                cameraXmlDoc.LoadXml(cameraParam);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            // If the root is Content, its inner XML replaces cameraParam, so the camera data is
            // not nested inside a second Content element. The unwrapped string is also what
            // TvuRealPlayParam uses for the connection mode lookup.
            XmlNode cameraNode = cameraXmlDoc.SelectSingleNode("Content");
            if (null!=cameraNode)
            {
                cameraParam = cameraNode.InnerXml;
            }
            string RealPlayParam = this.TvuRealPlayParam(cameraParam,stream);
            // Example: TV wall 5, window 2 and camera data "<X/>" give
            // "<Content><TVWallID>5</TVWallID><WndID>2</WndID><X/>" followed by the parameter
            // string and then "</Content>".
            string strContent = string.Format("<TVWallID>{0}</TVWallID><WndID>{1}</WndID>", tvwallId, windId);
            strContent = strContent + cameraParam + RealPlayParam;
            strContent = "<Content>"+strContent + "</Content>";
            this.OcxPlayer.IVS_OCX_TvuStartPatrol(strContent);
        }

        /// <summary>
        /// 停止发送电视墙                               
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="ulWndID"></param>
        public void StopRealPlayTVWall(int ulTVWallID, int ulWndID)
        {
            // Uses the same isUseTvu check as StartRealPlayTVWall to choose the matching stop
            // call.
            if (TVWallInfoBusiness.isUseTvu())
            {
                this.OcxPlayer.IVS_OCX_StopTvuRealPlay(ulTVWallID, ulWndID);
            }
            else
            {
                this.OcxPlayer.IVS_OCX_StopRealPlayTVWall(ulTVWallID, ulWndID);
            }
        }

        /// <summary>
        /// 配置电视墙窗口类型，以便在取流后进行解码分辨率设置。
        /// </summary>
        /// <param name="ulWndID">为需要设置的窗口号</param>
        /// <param name="wndType">为设置的视频窗口流类型。<br>1：主码流，解码分辨率1080p <br>2：子码流，解码分辨率D1 <br>3：第三码流，解码分辨率CIF。</br></br></br></br></br></param>
        /// <returns></returns>
        public int SetWndType(int ulWndID, WndType wndType)
        {
            // Both values are cast to uint, so a negative window ID is passed on as a large
            // unsigned number.
            return OcxPlayer.IVS_OCX_SetWndType((uint)ulWndID, (uint)wndType);
        }
        /// <summary>
        /// 获取指定窗口类型
        /// </summary>
        /// <param name="ulWndID"></param>
        /// <returns></returns>
        public int GetWndType(uint ulWndID)
        {
            // Returns the player's result as given; its meaning is defined by the player.
            return OcxPlayer.IVS_OCX_GetWndType(ulWndID);
        }

        public int SetToolbar(uint type)
        {
            // The toolbar type is passed to the player without validation.
            return OcxPlayer.IVS_OCX_SetToolbar(type);
        }

        public void SetOCXWndDrag(int wndID, int enable)
        {
            OcxPlayer.SetOCXWndDrag(wndID, enable);
        }
        public void EnableOCXDraw(int wndID = 1)
        {
            // Without an argument this applies to window 1, like the other drawing helpers below.
            OcxPlayer.EnableOCXDraw(wndID);
        }

        public void SetWndLayout(PlayerLayoutType layoutType)
        {
            OcxPlayer.SetWndLayout(layoutType);
        }

        public void ShowTitleBar(bool isShowTitleBar)
        {
            OcxPlayer.ShowTitleBar(isShowTitleBar);
        }

        public void ShowToolBar(bool isShowTitleBar)
        {
            OcxPlayer.ShowToolbar(isShowTitleBar);
        }

        public void ShowAiToolBar(uint toolBarParam)
        {
              // The toolbar parameter is passed through as given.
              OcxPlayer.ShowAIToolbar(toolBarParam);
        }

        public void DisableOCXDraw(int wndID = 1)
        {
            OcxPlayer.DisableOCXDraw(wndID);
        }

        public void SetOCXGraphics(GraphicsEntity graphicsEntity, int wndID = 1)
        {
            // Applies the graphics to one window; window 1 is used when none is given.
            OcxPlayer.SetOCXGraphics(graphicsEntity, wndID);
        }
        public GraphicsEntity GetOCXGraphics(int wndID = 1)
        {
            return OcxPlayer.GetOCXGraphics(wndID);
        }
        public void SetGraphicsByPercent(GraphicsInfo graphicsInfo, int wndID = 1)
        {
            // Takes the graphics as percentages of the window size, as described by GraphicsInfo.
            OcxPlayer.SetGraphicsByPercent(graphicsInfo, wndID);
        }

        public void SetPolygonGraphicsByPercent(GraphicsInfo graphicsInfo, int wndID = 1)
        {
            OcxPlayer.SetPolygonGraphicsByPercent(graphicsInfo, wndID);
        }

        public GraphicsInfo GetGraphicsByPercent(int wndID = 1,bool IsHWSDK=false)
        {
            // IsHWSDK is passed through and defaults to false.
            return OcxPlayer.GetGraphicsByPercent(wndID, IsHWSDK);
        }

        public GraphicsInfo GetGraphicSelected(int wndID = 1)
        {
            return OcxPlayer.GetGraphicSelected(wndID);
        }
        public void DeleteOCXGraphicsSelected(int wndID = 1)
        {
            OcxPlayer.DeleteOCXGraphicsSelected(wndID);
        }

        public void DeleteOCXGraphicsAll(int wndID = 1)
        {
            // Clears all graphics in the window, unlike DeleteOCXGraphicsSelected, which removes
            // only the selected ones.
            OcxPlayer.DeleteOCXGraphics(wndID);
        }

        public void SelectOCXByGroupID(int groupID)
        {
            // The window is fixed at 1, and the group ID is cast to uint, so a negative ID becomes
            // a large unsigned value.
            OcxPlayer.SelectOCXGraphicByGroup(1, (uint)groupID);
        }

        /// <summary>
        /// Reads and writes the player's flag directly; nothing is cached here.
        /// </summary>
        public bool RefreshActivePaneToolbar
        {
            get
            {
                return OcxPlayer.RefreshActivePaneToolbar;
            }
            set
            {
                OcxPlayer.RefreshActivePaneToolbar = value;
            }
        }
    }
}
