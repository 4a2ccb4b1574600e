using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Threading;
using System.Xml;
using System.Xml.Linq;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Message;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.Contract;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.EIVS.Framework;

namespace JALLATIX.CU.CommonService.MediaPlayer
{
    /// <summary>
    /// 播放器基类：播放窗口在本进程（frmLocalOCX）或在播放子进程（EivsPlayerSubprocessProxy），
    /// 两者都以 IOcx 调用；子进程的控件事件经 IOcxPlayerWindowCallback 回到这里。
    /// </summary>
    public class OcxPlayerBase : ServiceBase, IOcxPlayerWindowCallback
    {
        private readonly XmlMsgHandlerManager handlerManager = new XmlMsgHandlerManager("/MESSAGE/CV_HEADER/MSG_TYPE");
        private readonly HashSet<int> aliveTvWalls = new HashSet<int>();
        private readonly bool multiProcess;
        private frmLocalOCX localOcx;
        private EivsPlayerSubprocessProxy proxy;
        private PlayerLayoutType layout = PlayerLayoutType.Layout11;

        /// <summary>隐藏后延时重新显示播放窗口（窗口状态、地图切换等消息后）</summary>
        protected DispatcherTimer _resizeTimer;

        /// <summary>播放窗口在 WPF 中的宿主</summary>
        protected WindowsFormsHost formsHost;

        public OcxPlayerBase(bool multiProcess, bool isTvWall, bool supportMultiCase)
        {
            this.multiProcess = multiProcess;
            IsTvwall = isTvWall;
            formsHost = new WindowsFormsHost();
            if (multiProcess)
            {
                formsHost.Child = new System.Windows.Forms.Panel();
                formsHost.Loaded += (s, e) => SetParentWindowForSubProcess();
                StartSubProcessOcx();
                InitSubprocessOcx();
            }
            else
            {
                localOcx = new frmLocalOCX { TopLevel = false };
                localOcx.MouseRightButtonDown += RaiseMouseRightButtonDown;
                localOcx.OcxPlayer.IVS_OCX_Event += (s, e) => OcxPlayer_IVS_OCX_Event(e.lEventType, e.pEventContent);
                localOcx.OcxPlayer.IVS_OCX_Windows_Event += (s, e) => RaiseMouseClick();
                formsHost.Child = localOcx;
                Ocx = localOcx;
            }
            _resizeTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(500) };
            _resizeTimer.Tick += ResizeTimerTick;
            IVSMessageSingletonManager.GetInstance<TypeMessenger>().Register<CommonMessageBetweenPlugIns>(this, MessageProcess);
        }

        /// <summary>播放窗口：本进程的窗体或子进程代理</summary>
        protected IOcx Ocx { get; private set; }

        /// <summary>调用日志中的用例名（Live、Replay）</summary>
        public string UseCase { get; set; }

        public bool IsTvwall { get; private set; }

        /// <summary>放进界面的播放窗口</summary>
        public UIElement OcxElement
        {
            get { return formsHost; }
        }

        /// <summary>界面是否刷新活动窗格的工具条</summary>
        public bool RefreshActivePaneToolbar { get; set; }

        public event EventHandler<ProxyAbortedEventArgs> OnPlayerProxyAborted;

        /// <summary>电视墙消息（子进程回调）</summary>
        public event Action<string> OnTvWallEvent;

        public event Action MouseRightButtonDown;

        public event Action MouseClick;

        protected T InvokePlayerMethod<T>(Func<IOcx, T> func)
        {
            return InvokeMethod(func, Ocx, UseCase);
        }

        /// <summary>界面消息；子类先调基类再处理自己的消息</summary>
        protected virtual void MessageProcess(CommonMessageBetweenPlugIns paras)
        {
        }

        public virtual void CleanUp()
        {
            IVSMessageSingletonManager.GetInstance<TypeMessenger>().Unregister<CommonMessageBetweenPlugIns>(this);
            _resizeTimer.Stop();
            if (proxy != null)
            {
                proxy.ProxyAborted -= ProxyAborted;
                proxy.CloseProxy();
                proxy = null;
            }
            if (localOcx != null)
            {
                localOcx.Dispose();
                localOcx = null;
            }
        }

        private void ResizeTimerTick(object sender, EventArgs e)
        {
            _resizeTimer.Stop();
            Ocx.SetOcxVisible(true);
        }

        #region 子进程播放窗口
        /// <summary>连上播放子进程（子进程由 ProcessUtils 启动）：电视墙播放器连 eivs_tvwall，其余连 eivs_player</summary>
        public void StartSubProcessOcx()
        {
            if (proxy != null)
            {
                proxy.ProxyAborted -= ProxyAborted;
                proxy.CloseProxy();
            }
            proxy = new EivsPlayerSubprocessProxy(this, IsTvwall ? SubProcessType.TVWall : SubProcessType.VideoPlayer);
            proxy.ProxyAborted += ProxyAborted;
            proxy.LongConnection();
            Ocx = proxy;
        }

        public void InitSubprocessOcx()
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_Init());
        }

        /// <summary>把子进程的播放窗口放进本宿主窗口</summary>
        public void SetParentWindowForSubProcess()
        {
            if (multiProcess && formsHost.Handle != IntPtr.Zero)
            {
                Ocx.IVS_OCX_RefreshWnd((uint)formsHost.Handle.ToInt32());
            }
        }

        /// <summary>子进程播放窗口按当前布局分屏</summary>
        public void SetSubprocessOcxLayout()
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_SetWndLayout((uint)layout));
        }

        private void ProxyAborted(object sender, ProxyAbortedEventArgs e)
        {
            var handler = OnPlayerProxyAborted;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        #endregion

        #region IOcxPlayerWindowCallback
        /// <summary>控件事件按事件类型名分发给 AddEventHandler 登记的处理者</summary>
        public void OcxPlayer_IVS_OCX_Event(int eventType, string eventContent)
        {
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(eventContent);
                handlerManager.ProcessDocument(doc, ((OcxEventType)eventType).ToString());
            }
            catch (Exception ex)
            {
                LogService.Error("OcxPlayer_IVS_OCX_Event Error:", ex);
            }
        }

        public void TVWallEventHandle(string tvwallmsg)
        {
            var handler = OnTvWallEvent;
            if (handler != null)
            {
                handler(tvwallmsg);
            }
        }

        public void TvWallSequenceHandle(string sequencedata)
        {
        }
        #endregion

        public void AddEventHandler(object handler)
        {
            handlerManager.AddHandler(handler);
        }

        public void RemoveEventHandler(object handler)
        {
            handlerManager.RemoveHandler(handler);
        }

        private void RaiseMouseRightButtonDown()
        {
            var handler = MouseRightButtonDown;
            if (handler != null)
            {
                handler();
            }
        }

        private void RaiseMouseClick()
        {
            var handler = MouseClick;
            if (handler != null)
            {
                handler();
            }
        }

        /// <summary>
        /// 摄像机的连接方式（DirectConnectType 的值）
        /// </summary>
        public static int GetConnectionMode(string cameraCode)
        {
            return (int)VideoService.GetVideoConnectionMode(cameraCode);
        }

        /// <summary>
        /// 实况码流：本地参数指定的码流；为 0 时按当前布局窗格数，多于切换数用子码流
        /// </summary>
        public int GetStreamType()
        {
            if (LocalParam.StreamType != 0)
            {
                return LocalParam.StreamType;
            }
            var layoutEntity = PlayerLayoutEntity.GetLayoutEntity(layout);
            return layoutEntity != null && layoutEntity.Coords.Count > LocalParam.StreamChangeLayoutCount ? 2 : 1;
        }

        /// <summary>实况媒体参数（ToString 为控件要的 xml）</summary>
        protected object GetMediaPara(string cameraCode, int stream, string protocol)
        {
            return new XElement("Content",
                new XElement("RealplayParam",
                    new XElement("StreamType", stream == -1 ? GetStreamType() : stream),
                    new XElement("ProtocolType", (int)LocalParam.ProtocolType),
                    // 与上电视墙相同：连接方式 1 不直连优先，其余直连优先
                    new XElement("DirectFirst", (int)(GetConnectionMode(cameraCode) == 1 ? TVWallDirect.No : TVWallDirect.Yes)),
                    new XElement("Multicast", 0),
                    new XElement("RtspType", (int)LocalParam.RtspType),
                    new XElement("IsSrtp", (int)LocalParam.IsSrtp),
                    new XElement("DevProtocolType", protocol)));
        }

        protected object GetMediaPara(VideoInChanInfo camera, int stream, string protocol)
        {
            return GetMediaPara(camera.CameraCode, stream, protocol);
        }

        /// <summary>按当前皮肤换播放窗口 logo</summary>
        protected void ChangeLogo()
        {
            string skin = SingletonObj.ScenarioInfo.ScenarioLayout.MainWindowScenario.CurrentSkin;
            string logo = SystemConfigEntity.GetLogoConfig(skin).File;
            InvokePlayerMethod(ocx => ocx.IVS_OCX_ChangePlayerLogo(logo, skin == ResourcesService.BlackSkin ? 1 : 2));
        }

        #region 窗口
        public void SetWndLayout(PlayerLayoutType layoutType)
        {
            layout = layoutType;
            InvokePlayerMethod(ocx => ocx.IVS_OCX_SetWndLayout((uint)layoutType));
        }

        public void SetActiveWnd(int wndId)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_SetActiveWnd((uint)wndId));
        }

        public int GetMouseWnd()
        {
            return InvokePlayerMethod(ocx => ocx.IVS_OCX_GetMouseWnd());
        }

        public void SetDisplayScale(PlayerScaleType value)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_SetDisplayScale((int)value));
        }

        public void FullScreen(bool value)
        {
            InvokePlayerMethod(ocx => value ? ocx.IVS_OCX_FullScreenDisplay() : ocx.IVS_OCX_NormalScreenDisplay());
        }

        public void ShowTitleBar(bool show)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_ShowTitlebar(show));
        }

        public int ShowToolbar(bool show)
        {
            return InvokePlayerMethod(ocx => ocx.IVS_OCX_ShowToolbar(show));
        }

        public int ShowAIToolbar(uint dwToolbarBtn)
        {
            return InvokePlayerMethod(ocx => ocx.IVS_OCX_SetIAToolbar(dwToolbarBtn));
        }

        public void SetTitleBarStatus(uint wndId, OcxTitleStatusType type, OcxTitleStatusShowType show)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_SetTitleBarStatus(wndId, (uint)type, (uint)show));
        }

        public int SetDeviceNameAsTitle(int lWndId, string strVideoName)
        {
            return InvokePlayerMethod(ocx => ocx.IVS_OCX_SetDeviceName((uint)lWndId, strVideoName));
        }

        public int IVS_OCX_SetWndType(uint ulWndID, uint ulType)
        {
            return InvokePlayerMethod(ocx => ocx.IVS_OCX_SetWndType(ulWndID, ulType));
        }

        public new void SetShowPaneBarVisibility(int wndID, int isVisible)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_ShowPaneBar(wndID, isVisible));
        }

        public string SetPaneEMap(int wndID)
        {
            return InvokePlayerMethod(ocx => ocx.IVS_OCX_SetPaneEMap(wndID));
        }

        public void SetOCXWndDrag(int wndID, int enable)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_SetWndDrag((uint)wndID, (uint)enable));
        }

        public string GetMediaInfo(int wndId)
        {
            return InvokePlayerMethod(ocx => ocx.IVS_OCX_GetMediaInfo((uint)wndId));
        }

        /// <summary>本地抓拍，0 成功</summary>
        public int LocalCapture(int wndId)
        {
            return InvokePlayerMethod(ocx => ocx.IVS_OCX_LocalSnapshot(wndId));
        }

        public void SetIALocusOverlay(uint ulWndId, uint ruleType, uint startOverly, string nvrCode)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_IALocusOverlyEx(ulWndId, ruleType, startOverly, nvrCode));
        }
        #endregion

        #region 窗格状态
        public void SetLiveStatus(string cellID, bool isPlay, bool isVideo)
        {
            Ocx.SetLiveStatus(cellID, isPlay, isVideo);
        }

        public bool GetReplayStatus(string cellID)
        {
            return Ocx.GetReplayStatus(cellID);
        }

        public bool QueryWndIsAlarm(int pTVWallId, int pPanelId)
        {
            return InvokePlayerMethod(ocx => ocx.QueryWndIsAlarm(pTVWallId, pPanelId));
        }

        public bool QueryWndIsUsing(int pTVWallId, int pPanelId)
        {
            return InvokePlayerMethod(ocx => ocx.QueryWndIsUsing(pTVWallId, pPanelId));
        }
        #endregion

        #region 电视墙
        /// <summary>记下本播放器已打开（设了窗口布局）的电视墙</summary>
        protected void MarkTVWallAlive(int tvwallId)
        {
            aliveTvWalls.Add(tvwallId);
        }

        public bool IsTVWallAlive(int pTVWallId)
        {
            return aliveTvWalls.Contains(pTVWallId);
        }

        /// <summary>关闭电视墙：清空播放窗口；未打开的电视墙返回 false</summary>
        public bool SetTVWallStop(int tvwallId)
        {
            if (!aliveTvWalls.Remove(tvwallId))
            {
                return false;
            }
            Ocx.IVS_OCX_RefreshWnd(1);
            return true;
        }

        public string GetPanelWndId(int tvwallId, int panelId)
        {
            return InvokePlayerMethod(ocx => ocx.IVS_OCX_GetPanelWndID(tvwallId, panelId));
        }
        #endregion

        #region 图形
        public void EnableOCXDraw(int wndID)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_EnableDraw((uint)wndID));
        }

        public void DisableOCXDraw(int wndID)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_DisableDraw((uint)wndID));
        }

        public void SetOCXGraphics(GraphicsEntity graphicsEntity, int wndID)
        {
            string xml = GetContentXml(Serializer.SerializeToXml(graphicsEntity));
            InvokePlayerMethod(ocx => ocx.IVS_OCX_SetGraphics((uint)wndID, xml));
        }

        public GraphicsEntity GetOCXGraphics(int wndID)
        {
            return GetEntityDetail<GraphicsEntity>(() => InvokePlayerMethod(ocx => ocx.IVS_OCX_GetGraphics((uint)wndID)), "Graphics");
        }

        public void SetGraphicsByPercent(GraphicsInfo graphicsInfo, int wndID)
        {
            string xml = GetContentXml(Serializer.SerializeToXml(graphicsInfo));
            InvokePlayerMethod(ocx => ocx.IVS_OCX_SetGraphicsByPercent((uint)wndID, xml));
        }

        public void SetPolygonGraphicsByPercent(GraphicsInfo graphicsInfo, int wndID)
        {
            string xml = GetContentXml(Serializer.SerializeToXml(graphicsInfo));
            InvokePlayerMethod(ocx => ocx.IVS_OCX_SetPolygonGraphicsByPercent((uint)wndID, xml));
        }

        /// <summary>按百分比读图形；isHWSDK 时读多边形图形</summary>
        public GraphicsInfo GetGraphicsByPercent(int wndID, bool isHWSDK)
        {
            return GetEntityDetail<GraphicsInfo>(() => InvokePlayerMethod(ocx => isHWSDK ? ocx.IVS_OCX_GetPolygonGraphicsByPercent((uint)wndID) : ocx.IVS_OCX_GetGraphicsByPercent((uint)wndID)), "Graphics");
        }

        public GraphicsInfo GetGraphicSelected(int wndID)
        {
            return GetEntityDetail<GraphicsInfo>(() => InvokePlayerMethod(ocx => ocx.IVS_OCX_GetGraphicSelected((uint)wndID)), "Graphics");
        }

        public void DeleteOCXGraphicsSelected(int wndID)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_DeleteGraphicsSelected((uint)wndID));
        }

        public void DeleteOCXGraphics(int wndID)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_DeleteGraphics((uint)wndID));
        }

        public void SelectOCXGraphicByGroup(int wndID, uint groupID)
        {
            InvokePlayerMethod(ocx => ocx.IVS_OCX_SelectGraphicByGroup((uint)wndID, groupID));
        }
        #endregion
    }
}
