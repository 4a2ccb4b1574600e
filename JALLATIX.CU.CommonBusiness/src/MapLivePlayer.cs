/*
 * Wraps the inherited OcxPlayer for the map alarm view. Playback, stopping, layout, titles,
 * capture and media-info calls are forwarded to OcxPlayer, and their codes are returned unchanged.
 * Control events arrive as an integer type plus XML text. OnOcxEvent parses that text and hands it
 * to a message manager keyed by the event type's enum name, which dispatches it to objects added
 * through AddEventHandler. Playback failures go out through PlayErrorEvent and background error
 * codes through Error. ClearnUp releases the base state first and then drops every handler
 * registered with the message manager.
 */
using System;
using System.Windows.Forms;
using JALLATIX.CU.CommonBusiness.MediaPlayer;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonService.MediaPlayer;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.EIVS.Framework.Base;
using JALLATIX.CU.CommonBusiness.TreeView;

namespace JALLATIX.CU.CommonBusiness
{
    public class MapLivePlayer : LivePlayerBase
    {
        #region

        /// <summary>
        /// 语音对讲下级设备域编码
        /// </summary>
        private string _soundDstCode;
        public MapLivePlayer(bool isTVWall = false)
            : base(isTVWall, true, true)
        {
            // Registers this instance with the player itself, which is separate from the XML
            // message manager below; AddOcxMsgHandle registers other objects in the same way.
            OcxPlayer.AddEventHandler(this);
        }
        #endregion

        #region

        /// <summary>
        /// 播放失败事件
        /// </summary>
        public event Action<string, int, IVSException> PlayErrorEvent;

        /// <summary>
        /// Routes parsed event documents by the text at the MESSAGE/CV_HEADER/MSG_TYPE path to
        /// handler methods marked with XmlMsgHandler on objects added via AddEventHandler.
        /// </summary>
        readonly XmlMsgHandlerManager _msgManager = new XmlMsgHandlerManager("/MESSAGE/CV_HEADER/MSG_TYPE");

        #endregion

        #region
        /// <summary>
        /// ocx事件回调
        /// </summary>
        /// <param name="eventType"></param>
        /// <param name="eventContent"></param>
        public void OcxPlayer_IVS_OCX_Event(int eventType, string eventContent)
        {
            // Does no work of its own and passes both arguments straight to OnOcxEvent.
            OnOcxEvent(eventType, eventContent);
        }
     
        /// <summary>
        /// Ocx Event
        /// </summary>
        /// <param name="lEventType"></param>
        /// <param name="pEventContent"></param>
        public void OnOcxEvent(int lEventType, string pEventContent)
        {
            LogService.DebugFormatted("Ocx event,[EventType]:{0},[EventContent]:{1}", lEventType, pEventContent);
            // Null or empty content is logged above and then dropped, so no handler sees an event
            // without a body.
            if (string.IsNullOrEmpty(pEventContent)) return;
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // Malformed XML makes LoadXml throw XmlException, which is not caught here and reaches
            // the caller of the event.
            xmlDoc.LoadXml(pEventContent);
            OcxEventType type = (OcxEventType)lEventType;
            // The enum name is the dispatch key; an integer that matches no OcxEventType member
            // turns into its digits (for example 9999 gives "9999").
            _msgManager.ProcessDocument(xmlDoc, type.ToString());
        }

        #endregion

        #region

        public void ShowPlayError(int WndId, string CameraCode, IVSException ex)
        {
            // With no subscribers the error is dropped; subscribers receive the camera code first
            // and the window id second, the reverse of this method's parameter order.
            if (PlayErrorEvent != null)
            {
                PlayErrorEvent(CameraCode, WndId, ex);
            }
        }
        public void SetPaneToolbarVisibility(bool value)
        {
            OcxPlayer.ShowToolbar(value);
        }
        #endregion

        #region 
        public void AddEventHandler(object handler)
        {
            // Objects added here get their XmlMsgHandler methods invoked by OnOcxEvent until
            // ClearnUp clears them.
            _msgManager.AddHandler(handler);
        }

        /// <summary>
        /// 给Ocx添加消息事件处理
        /// </summary>
        /// <param name="handle"></param>
        public void AddOcxMsgHandle(object handle)
        {
            OcxPlayer.AddEventHandler(handle);
        }
        #endregion

        #region
        /// <summary>
        /// Video chat turns on the callback
        /// </summary>
        /// <param name="wndId"></param>
        /// <param name="content"></param>
        /// <param name="resultCode"></param>
        [XmlMsgHandler("IVS_OCX_MSG_START_SOUND", "{content://CV_CONTENT, wndId://HANDLE, resultCode://RESULT_CODE}",
          Description = "<RESULT_CODE>0</RESULT_CODE><HANDLE>1</HANDLE>")]
        public void ButtonStartSound(int wndId, string content, string resultCode)
        {
            
        }

        /// <summary>
        /// Intercom  off callback notice
        /// </summary>
        /// <param name="wndId"></param>
        /// <param name="content"></param>
        /// <param name="resultCode"></param>
        [XmlMsgHandler("IVS_OCX_MSG_STOP_SOUND", "{content://CV_CONTENT, wndId://HANDLE, resultCode://RESULT_CODE}",
        Description = "<RESULT_CODE>0</RESULT_CODE><HANDLE>1</HANDLE>")]
        public void ButtonStopSound(int wndId, string content, string resultCode)
        {
            // After a stop notification, StopSound's check finds no destination and does nothing.
            _soundDstCode = null;
        }
        #endregion




        #region 播放器操作

            /// <summary>
        /// 开始播放
        /// </summary>
        /// <param name="camecaCode">摄像机编码</param>
        /// <param name="wndId">播放窗口ID</param>
        /// <param name="stream">码流类型,-1表示使用设备配置的码流值</param>
        /// <returns></returns>
        public int Play(string camecaCode, int wndId, int stream = -1)
        {
            //实际播放
            var item = DeviceTreeBusiness.GetVideo(camecaCode);
            // The camera code is resolved to a device entry through the device tree before
            // playing; the player's return code is passed back, and a stream of -1 means the
            // device's configured stream is used.
            return OcxPlayer.StartRealPlay(item, wndId, stream, -1, "");
        }

        /// <summary>
        /// 停止播放
        /// </summary>
        /// <param name="wndId">播放窗口ID</param>
        /// <returns></returns>
        public int Stop(int wndId)
        {
            // Returns the player's code for stopping the given window.
            return OcxPlayer.StopRealPlay(wndId);
        }
        #endregion
        
        /// <summary>
        /// 设置窗口布局
        /// </summary>
        /// <param name="wndLayoutType"></param>
        public bool SetWndLayout(PlayerLayoutType wndLayoutType)
        {   
            OcxPlayer.SetWndLayout(wndLayoutType);
            // The player call's outcome is not inspected, so true only means the call returned
            // without throwing.
            return true;
        }

        public void RefreshWnd(uint itype)
        {
            // The refresh type is passed through to the player without being checked.
            OcxPlayer.RefreshWnd(itype);
        }

        /// <summary>
        /// 显示设备名称
        /// </summary>
        /// <param name="lWndId"></param>
        /// <param name="strVideoName"></param>
        /// <returns></returns>
        public int SetDeviceNameAsTitle(int lWndId, string strVideoName)
        {
            // Shows the given name as the window's title and returns the player's code.
            return OcxPlayer.SetDeviceNameAsTitle(lWndId, strVideoName);
        }

        /// <summary>
        /// 业务录像
        /// </summary>
        /// <param name="puRecordType"></param>
        /// <param name="platRecordType"></param>
        /// <returns></returns>
        public int SetRecordState(string dstCode, int puRecordType, int platRecordType)
        {
            return 610014;
        } 
        #region  其他功能 : 本地截图 抓拍
        /// <summary>
        /// 获取鼠标位置窗格ID
        /// </summary>
        /// <returns></returns>
        public int GetWindowIDByMouse()
        {
            return 0;
        }
        #endregion

        /// <summary>
        /// 后台错误消息
        /// </summary>
        public event EventHandler<EventArgs<Int32>> Error;

        /// <summary>
        /// 发送后台错误消息
        /// </summary>
        /// <param name="errCode"></param>
        protected virtual void OnError(Int32 errCode)
        {
            if (null != Error)
            {
                // Subscribers read the error code from Data, and the sender is this player.
                Error(this, new EventArgs<int>() { Data = errCode });
            }
        }


        #region kit
        /// <summary>
        /// 设置3Dptz
        /// </summary>
        /// <param name="winId"></param>
        /// <param name="isStart3D"></param>
        /// <returns></returns>
        public virtual bool Set3DPTZ(int winId, bool isStart3D)
        {
            uint isAlarmOnlyZoom = (uint)(isStart3D == true ? 1 : 0);
            return true;
        }

        /// <summary>
        /// 开启3Dptz
        /// </summary>
        /// <param name="winId"></param>
        /// <returns></returns>
        public virtual bool Start3DPTZ(int winId)
        {
            return true;
        }

        /// <summary>
        /// 停止3Dptz
        /// </summary>
        /// <param name="winId"></param>
        /// <returns></returns>
        public virtual bool Stop3DPTZ(int winId)
        {
            return true;
        }

        /// <summary>
        /// 设置视频显示比例
        /// </summary>
        /// <param name="isZoom"></param>
        /// <returns></returns>
        public virtual bool SetDisplayScale(bool isZoom)
        {
            uint itype = (uint)(isZoom == true ? 0 : 1);
            return true;
        }

        public virtual string ocxGet(string pszContent)
        {
            return "";
        }

        public virtual uint ocxSet(string pszContent)
        {
            return 0;
        } 
        #endregion 

        #region

        /// <summary>
        /// 设置指定窗格为激活状态。
        /// </summary>
        /// <param name="wndID">播放窗格ID</param>
        /// <returns>0：成功；否则为错误码</returns>
        public int SetActiveWnd(int wndID)
        {
            return 0;
        }

        /// <summary>
        /// 关闭语音对讲
        /// </summary>
        public void StopSound()
        {
            if (!string.IsNullOrWhiteSpace(_soundDstCode))
            {
            }
        }
        /// <summary>
        /// 获取视频播放信息
        /// </summary>
        public string GetMediaInfo(int wndId)
        {
            // Returns whatever description string the player gives for the window.
            return OcxPlayer.GetMediaInfo(wndId);
        }

        #region 截图 抓拍
        /// <summary>
        /// 本地截图（工具栏截图）
        /// </summary>
        public void LocalCapture()
        {
            // Capture happens only when the logged-in user holds the local snapshot operation
            // code; otherwise the call silently does nothing. The toolbar capture always targets
            // window 1.
            if (SingletonObj.LoginUserOperationCode.Contains(RoleOperationCode.OR_SNAPSHOT_LOCAL))
            {
                CaptureByLocal(1);
            }
        }

        /// <summary>
        /// 本地截图
        /// </summary>
        /// <param name="winid"></param>
        /// <returns>0表示截图成功，其它为异常错误码</returns>
        public int CaptureByLocal(int winid)
        {
            // Returns 0 on success or an error code from the player, per the summary above.
            return OcxPlayer.LocalCapture(winid);
        }
        #endregion

        /// <summary>
        /// 清理监控数据
        /// </summary>
        public override void ClearnUp()
        {
            // The base cleanup runs first, and then the message handlers are cleared, so later
            // events parsed by OnOcxEvent reach no handler.
            base.ClearnUp();
            _msgManager.ClearHandler();

        }
        #endregion

        #region  地图告警浏览信息框初始化播放器


        /// <summary>
        /// 地图告警浏览信息框进行刷新
        /// </summary>

        public void StartRefreshBar()
        {
            // Forwards to the player to start refreshing the bar in the map alarm information box.
            OcxPlayer.StartRefreshBar();
        }
        #endregion
    }
}
