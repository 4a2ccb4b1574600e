/*
 * Forwards the player-control calls of IOcx and IOcxPlayerWindow over a WCF ClientBase channel, so
 * a caller holding this object drives the remote player as if it were local. Every method except
 * GetPlayBackTime follows the same path. It logs an Enter line with its arguments, then hands a
 * lambda to InvokeProxyFunc, or to InvokeProxyAction for the void members. It then logs a Leave
 * line with the result and returns that result unchanged. StartRealPlay, StartPlatformPlayBack and
 * StartLocalRecord call RaiseStartPlay first, while the asynchronous start and the talkback start
 * do not. No argument is checked or altered here, and nothing besides what ClientBase holds is
 * kept between calls.
 */
using System.ServiceModel;
using System.ServiceModel.Description;
using JALLATIX.EIVS.Contract;
using JALLATIX.CU.Entity;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 播放子进程接口代理
    /// </summary>
    public partial class EivsPlayerSubprocessProxy : ClientBase<IOcxPlayerWindow>, IOcxPlayerWindow, IOcx
    {
        #region IOcx 成员
        /// <summary>
        /// 用来修改标题栏状态
        /// </summary>
        /// <param name="ulWndID">[in]:窗口ID</param>
        /// <param name="ulStatusType">[in]:状态的类型</param>
        /// <param name="ulShow">[in]:是否显示</param>
        /// <returns>操作结果，0：成功，1：失败</returns>
        public uint IVS_OCX_SetTitleBarStatus(uint ulWndID, uint ulStatusType, uint ulShow)
        {
            // The Enter and Leave lines bracket the remote call, so an Enter line with no matching
            // Leave line in the debug log means control did not come back normally from
            // InvokeProxyFunc.
            LogService.DebugFormatted("Enter IVS_OCX_SetTitleBarStatus:{0},{1},{2},", ulWndID, ulStatusType, ulShow);
            // The lambda captures the three arguments and does nothing but call the same-named
            // member on the channel it is given; whatever value InvokeProxyFunc hands back becomes
            // lret.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_SetTitleBarStatus(ulWndID, ulStatusType, ulShow));

            LogService.DebugFormatted("Leave IVS_OCX_SetTitleBarStatus:{0}", lret);
            // Returned as uint exactly as received, so interpreting 0 or any other code is left to
            // the caller.
            return lret;
        }

        /// <summary>
        /// 向播放控件发送外部的按键消息
        /// </summary>
        /// <param name="keyctrl">[in]:是否为ctrl+key 非0：ctrl，0：直接key</param>
        /// <param name="key">[in]:按键的值</param>
        public void IVS_OCX_KeyEventNotice(uint keyctrl, uint key)
        {
            LogService.DebugFormatted("Enter IVS_OCX_KeyEventNotice:{0},{1},", keyctrl, key);
            // The channel member is void, so InvokeProxyAction is used instead of InvokeProxyFunc;
            // the caller gets no result and cannot learn from this method whether the key reached
            // the control.
            this.InvokeProxyAction(channel => channel.IVS_OCX_KeyEventNotice(keyctrl, key));

            // The Leave line carries no value and only confirms that InvokeProxyAction returned.
            LogService.DebugFormatted("Leave IVS_OCX_KeyEventNotice");
        }

        /// <summary>
        /// 启动说话
        /// </summary>
        /// <param name="pStartTalkPara">[in]:视频码流相关信息,CMU_TALK型流媒体xml格式字符串</param>
        /// <param name="strCameracode">[in]:摄像机编码</param>
        public string IVS_OCX_StartVoiceTalkback(string pStartTalkPara, string strCameracode)
        {
            // Both arguments are written whole into the debug log, including the entire XML media
            // description in pStartTalkPara.
            LogService.DebugFormatted("Enter IVS_OCX_StartVoiceTalkback:{0},{1},", pStartTalkPara, strCameracode);
            // The result is a string rather than a numeric code, and no check is made on it, so
            // any value InvokeProxyFunc yields reaches the caller as is.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_StartVoiceTalkback(pStartTalkPara, strCameracode));

            LogService.DebugFormatted("Leave IVS_OCX_StartVoiceTalkback:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 停止说话
        /// </summary>
        /// <param name="ulTalkBackhandle">[in]:启动对讲的句柄</param>
        /// <returns>非0：失败</returns>
        public int IVS_OCX_StopVoiceTalkback(uint ulTalkBackhandle)
        {
            LogService.DebugFormatted("Enter IVS_OCX_StopVoiceTalkback:{0},", ulTalkBackhandle);
            // A nonzero lret is neither retried nor turned into an exception here, so the caller
            // must inspect the returned int to see a failed stop.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_StopVoiceTalkback(ulTalkBackhandle));

            LogService.DebugFormatted("Leave IVS_OCX_StopVoiceTalkback:{0}", lret);
            return lret;
        }

        /// <summary>
        /// Sends a language identifier with no result; as with KeyEventNotice, InvokeProxyAction
        /// carries the void call and the string is logged exactly as given.
        /// </summary>
        public void IVS_OCX_SetLanguage(string language)
        {
            LogService.DebugFormatted("Enter IVS_OCX_SetLanguage:{0},", language);
            this.InvokeProxyAction(channel => channel.IVS_OCX_SetLanguage(language));

            LogService.DebugFormatted("Leave IVS_OCX_SetLanguage");
        }

        /// <summary>
        /// 用来修改播放窗口工具栏按钮状态
        /// </summary>
        /// <param name="lWndID">[in]:窗口ID</param>
        /// <param name="ulToolbarBtn">[in]:按钮的类型</param>
        /// <param name="ulButtonStatus">[in]:按钮的状态</param>
        /// <returns>操作结果，0：成功，1：失败</returns>
        public int IVS_OCX_SetToolbarButtonStatus(int lWndID, uint ulToolbarBtn, uint ulButtonStatus)
        {
            // The window ID is a signed int here, while IVS_OCX_SetTitleBarStatus takes an
            // unsigned one; each value is passed through in its own type with no conversion.
            LogService.DebugFormatted("Enter IVS_OCX_SetToolbarButtonStatus:{0},{1},{2},", lWndID, ulToolbarBtn, ulButtonStatus);
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_SetToolbarButtonStatus(lWndID, ulToolbarBtn, ulButtonStatus));

            LogService.DebugFormatted("Leave IVS_OCX_SetToolbarButtonStatus:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 设置换肤
        /// </summary>
        /// <param name="skintype">皮肤类型（0:绿色安防、1ins、2黑切亮3工业黄,4工业红,5标准白,6黑统灰,7统白绿）</param>
        /// <returns>非0：失败</returns>
        public int IVS_OCX_SetSkin(uint skintype)
        {
            LogService.DebugFormatted("Enter IVS_OCX_SetSkin:{0},", skintype);
            // skintype is not range-checked here, so a value outside the documented list is still
            // sent and any rejection shows up only as a nonzero lret.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_SetSkin(skintype));

            LogService.DebugFormatted("Leave IVS_OCX_SetSkin:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 设置是否开启窗格切换功能
        /// </summary>
        /// <param name="uStatus">1：打开，其他：关闭</param>
        public int IVS_OCX_EnableExchangePane(uint uStatus)
        {
            LogService.DebugFormatted("Enter IVS_OCX_EnableExchangePane:{0},", uStatus);
            // Following the parameter rule, only 1 opens pane exchange: passing 2 or 0 both close
            // it, since any value other than 1 counts as closed.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_EnableExchangePane(uStatus));

            LogService.DebugFormatted("Leave IVS_OCX_EnableExchangePane:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 异步方式实时预览播放
        /// </summary>
        /// <param name="pMediaPara">[in]:流媒体xml格式字符串</param>
        /// <param name="pCameraCode">[in]:摄像机编码</param>
        /// <param name="lWndID">[in]:播放窗口ID</param>
        /// <param name="lTransID">[in]:通知PC客户端成功与失败的传输ID</param>
        /// <returns>0：成功；1：失败</returns>
        public int IVS_OCX_StartRealPlay_Async(string pMediaPara, string pCameraCode, int lWndID, uint lTransID)
        {
            // Unlike the synchronous IVS_OCX_StartRealPlay, this start does not call
            // RaiseStartPlay, and its transfer ID is a uint rather than an int.
            LogService.DebugFormatted("Enter IVS_OCX_StartRealPlay_Async:{0},{1},{2},{3},", pMediaPara, pCameraCode, lWndID, lTransID);
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_StartRealPlay_Async(pMediaPara, pCameraCode, lWndID, lTransID));

            LogService.DebugFormatted("Leave IVS_OCX_StartRealPlay_Async:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 异步方式停止实时预览
        /// </summary>
        /// <param name="wndId">需要停止播放的窗口ID</param>
        /// <returns>0：成功；1：失败</returns>
        public int IVS_OCX_StopRealPlay_Async(int wndId)
        {
            LogService.DebugFormatted("Enter IVS_OCX_StopRealPlay_Async:{0},", wndId);
            // Only the window ID is sent; nothing here tracks which windows were started
            // asynchronously, so a stop for an idle window is forwarded like any other.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_StopRealPlay_Async(wndId));

            LogService.DebugFormatted("Leave IVS_OCX_StopRealPlay_Async:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 获取播放窗口的窗口ID。不是包含鼠标的的窗口，而是最后一次鼠标左键选中的播放窗口。
        /// </summary>
        /// <returns>窗口ID</returns>
        public int IVS_OCX_GetMouseWnd()
        {
            LogService.DebugFormatted("Enter IVS_OCX_GetMouseWnd");
            // The cast makes the compiler bind to the IOcx declaration of this member on the
            // channel; every parameterless call in this file (GetMouseWnd, GetSelectWnd, Cleanup,
            // Init, GetFreeWnd) uses the same cast.
            var lret = this.InvokeProxyFunc(channel => ((IOcx)channel).IVS_OCX_GetMouseWnd());

            LogService.DebugFormatted("Leave IVS_OCX_GetMouseWnd:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 设置显示比例
        /// </summary>
        /// <param name="ulDisplayScale">显示比例 0：铺平 1：4：3 2：16：9 3：1.85：1 4-铺平 6 - 原始比例（不变形），5：自适应（拉伸变形到屏幕大小）</param>
        /// <returns>非0：失败</returns>
        public int IVS_OCX_SetDisplayScale(int ulDisplayScale)
        {
            LogService.DebugFormatted("Enter IVS_OCX_SetDisplayScale:{0},", ulDisplayScale);
            // No mapping is done: the int the caller supplies is exactly the scale code the remote
            // side receives.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_SetDisplayScale(ulDisplayScale));

            LogService.DebugFormatted("Leave IVS_OCX_SetDisplayScale:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 设置控件标题栏是否显示
        /// </summary>
        /// <param name="show">非0：显示，0：不显示</param>
        /// <returns>非0：失败</returns>
        public int IVS_OCX_SetTitlebar(int show)
        {
            LogService.DebugFormatted("Enter IVS_OCX_SetTitlebar:{0},", show);
            // This takes an int flag where nonzero shows the bar, while IVS_OCX_ShowTitlebar takes
            // a bool; the two go to separate channel members.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_SetTitlebar(show));

            LogService.DebugFormatted("Leave IVS_OCX_SetTitlebar:{0}", lret);
            return lret;
        }

        /// <summary>
        /// A bool counterpart of IVS_OCX_SetTitlebar, forwarded to its own channel member rather
        /// than routed through the int version.
        /// </summary>
        public int IVS_OCX_ShowTitlebar(bool show)
        {
            LogService.DebugFormatted("Enter IVS_OCX_ShowTitlebar:{0},", show);
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_ShowTitlebar(show));

            LogService.DebugFormatted("Leave IVS_OCX_ShowTitlebar:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 设置控件工具栏是否显示
        /// </summary>
        /// <param name="show">true：显示，false：不显示</param>
        /// <returns>非0：失败</returns>
        public int IVS_OCX_ShowToolbar(bool show)
        {
            LogService.DebugFormatted("Enter IVS_OCX_ShowToolbar:{0},", show);
            // The bool is forwarded untouched, and the int result is logged and returned without
            // interpretation.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_ShowToolbar(show));

            LogService.DebugFormatted("Leave IVS_OCX_ShowToolbar:{0}", lret);
            return lret;
        }


        /// <summary>
        /// 设置窗口的布局
        /// </summary>
        /// <param name="lWindowsNum">[in]:window的布局</param>
        /// <returns>操作结果，0：成功，1：失败</returns>
        public int IVS_OCX_SetWndLayout(uint lWindowsNum)
        {
            LogService.DebugFormatted("Enter IVS_OCX_SetWndLayout:{0},", lWindowsNum);
            // The layout value is a uint forwarded as is; this object keeps no copy of the current
            // layout.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_SetWndLayout(lWindowsNum));

            LogService.DebugFormatted("Leave IVS_OCX_SetWndLayout:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 设置窗口的索引
        /// </summary>
        /// <param name="wndId">[in]:window的索引</param>
        /// <returns>操作结果，0以上：成功，-1：失败</returns>
        public uint IVS_OCX_SetActiveWnd(uint wndId)
        {
            LogService.DebugFormatted("Enter IVS_OCX_SetActiveWnd:{0},", wndId);
            // The index goes out as uint and the result comes back as uint; lret is logged and
            // returned without interpretation.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_SetActiveWnd(wndId));

            LogService.DebugFormatted("Leave IVS_OCX_SetActiveWnd:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 获取当前激活播放窗口的窗口索引
        /// </summary>
        /// <returns>当前播放窗口的窗口索引</returns>
        public uint IVS_OCX_GetSelectWnd()
        {
            LogService.DebugFormatted("Enter IVS_OCX_GetSelectWnd");
            // Both this and IVS_OCX_GetMouseWnd report a window, but this one returns a uint index
            // while GetMouseWnd returns an int ID.
            var lret = this.InvokeProxyFunc(channel => ((IOcx)channel).IVS_OCX_GetSelectWnd());

            LogService.DebugFormatted("Leave IVS_OCX_GetSelectWnd:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 设置显卡是否使用GPU加速
        /// </summary>
        /// <param name="bEnable">非0：启动，0：关闭。</param>
        /// <returns>非0：失败</returns>
        public int IVS_OCX_EnableGPU(int bEnable)
        {
            LogService.DebugFormatted("Enter IVS_OCX_EnableGPU:{0},", bEnable);
            // The GPU flag travels as an int, so any nonzero value, for example 2, is sent as is
            // rather than normalised to 1.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_EnableGPU(bEnable));

            LogService.DebugFormatted("Leave IVS_OCX_EnableGPU:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 关闭所有窗口播放、结束控件线程等
        /// </summary>
        /// <returns>非0：失败</returns>
        public int IVS_OCX_Cleanup()
        {
            LogService.DebugFormatted("Enter IVS_OCX_Cleanup");
            // Nothing here closes or disposes the ClientBase channel, so after this call the
            // channel is still open and its lifetime remains the owner's job.
            var lret = this.InvokeProxyFunc(channel => ((IOcx)channel).IVS_OCX_Cleanup());

            LogService.DebugFormatted("Leave IVS_OCX_Cleanup:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        /// <returns>非0：失败</returns>
        public int IVS_OCX_Init()
        {
            LogService.DebugFormatted("Enter IVS_OCX_Init");
            // No record is kept of whether Init has run, so calling other members before it is not
            // prevented by this object.
            var lret = this.InvokeProxyFunc(channel => ((IOcx)channel).IVS_OCX_Init());

            LogService.DebugFormatted("Leave IVS_OCX_Init:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 设置播放窗口工具栏按钮状态
        /// </summary>
        /// <param name="pToolbar">[in]:按钮的状态</param>
        /// <returns>操作结果，0：成功，1：失败</returns>
        public int IVS_OCX_SetToolbar(uint pToolbar)
        {
            LogService.DebugFormatted("Enter IVS_OCX_SetToolbar:{0},", pToolbar);
            // Unlike IVS_OCX_SetToolbarButtonStatus, no window ID or button type is passed, only
            // the single uint.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_SetToolbar(pToolbar));

            LogService.DebugFormatted("Leave IVS_OCX_SetToolbar:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 实时预览播放
        /// </summary>
        /// <param name="pMediaPara">[in]:流媒体xml格式字符串</param>
        /// <param name="pCameraCode">[in]:摄像机编码</param>
        /// <param name="lWndID">[in]:播放窗口ID</param>
        /// <returns>0：成功；1：失败</returns>
        public int IVS_OCX_StartRealPlay(string pMediaPara, string pCameraCode, int lWndID, int transId)
        {
            // RaiseStartPlay runs before the Enter line and before the channel call, so whatever
            // it triggers happens even when the call then fails or throws.
            RaiseStartPlay();

            LogService.DebugFormatted("Enter IVS_OCX_StartRealPlay:{0},{1},{2},{3},", pMediaPara, pCameraCode, lWndID, transId);
            // transId is an int here, whereas the asynchronous start takes its transfer ID as a
            // uint.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_StartRealPlay(pMediaPara, pCameraCode, lWndID, transId));

            LogService.DebugFormatted("Leave IVS_OCX_StartRealPlay:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 获取一个空闲窗口的ID
        /// </summary>
        /// <returns>空闲窗口的ID</returns>
        public int IVS_OCX_GetFreeWnd()
        {
            LogService.DebugFormatted("Enter IVS_OCX_GetFreeWnd");
            // The returned ID is an int, the same type StartRealPlay and StartPlatformPlayBack
            // take for lWndID, so it can be passed on without conversion.
            var lret = this.InvokeProxyFunc(channel => ((IOcx)channel).IVS_OCX_GetFreeWnd());

            LogService.DebugFormatted("Leave IVS_OCX_GetFreeWnd:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 获取媒体流信息
        /// </summary>
        /// <returns>媒体流信息（xml格式的）</returns>
        public string IVS_OCX_GetMediaInfo(uint ulWndID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_GetMediaInfo:{0},", ulWndID);
            // The whole media XML is written into the Leave line, so the debug log can grow by one
            // full document per call.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_GetMediaInfo(ulWndID));

            LogService.DebugFormatted("Leave IVS_OCX_GetMediaInfo:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 入平台取流和回放播放
        /// </summary>
        /// <param name="pCameraCode">摄像机编号</param>
        /// <param name="pPlaybackParam">回放参数（xml格式的）</param>
        /// <param name="lWndID">播放窗口ID</param>
        public int IVS_OCX_StartPlatformPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            // As with real-time play, RaiseStartPlay fires before logging and before the remote
            // call, regardless of how the playback request turns out.
            RaiseStartPlay();

            LogService.DebugFormatted("Enter IVS_OCX_StartPlatformPlayBack:{0},{1},{2},", pCameraCode, pPlaybackParam, lWndID);
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_StartPlatformPlayBack(pCameraCode, pPlaybackParam, lWndID));

            LogService.DebugFormatted("Leave IVS_OCX_StartPlatformPlayBack:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 停止播放流程
        /// </summary>
        /// <param name="lWndID">播放窗口ID</param>
        public int IVS_OCX_StopPlatformPlayBack(int lWndID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_StopPlatformPlayBack:{0},", lWndID);
            // No stop method in this file calls a counterpart of RaiseStartPlay; stopping only
            // logs and forwards the window ID.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_StopPlatformPlayBack(lWndID));

            LogService.DebugFormatted("Leave IVS_OCX_StopPlatformPlayBack:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 录像总控制接口
        /// </summary>
        /// <param name="pRecordPara">[in]:录像参数</param>
        /// <param name="lWndID">预览窗口ID</param>
        /// <returns>操作结果（非0：失败）</returns>
        public uint IVS_OCX_StartLocalRecord(string pRecordPara, int lWndID)
        {
            // Local recording also triggers RaiseStartPlay, and its result comes back as a uint,
            // whereas IVS_OCX_StopLocalRecord returns an int.
            RaiseStartPlay();

            LogService.DebugFormatted("Enter IVS_OCX_StartLocalRecord:{0},{1},", pRecordPara, lWndID);
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_StartLocalRecord(pRecordPara, lWndID));

            LogService.DebugFormatted("Leave IVS_OCX_StartLocalRecord:{0}", lret);
            return lret;
        }

        /// <summary>
        /// The counterpart of IVS_OCX_StartLocalRecord; it takes the same int window ID, does not
        /// call RaiseStartPlay, and returns an int code.
        /// </summary>
        public int IVS_OCX_StopLocalRecord(int lWndID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_StopLocalRecord:{0},", lWndID);
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_StopLocalRecord(lWndID));

            LogService.DebugFormatted("Leave IVS_OCX_StopLocalRecord:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 获取电子放大的坐标数据
        /// </summary>
        /// <param name="lWndID">窗口ID</param>
        /// <returns>电子放大的坐标数据</returns>
        public string IVS_OCX_GetMagnifyState(int lWndID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_GetMagnifyState:{0},", lWndID);
            // The magnify coordinates come back as a string and are logged and returned without
            // parsing.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_GetMagnifyState(lWndID));

            LogService.DebugFormatted("Leave IVS_OCX_GetMagnifyState:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 回放时间
        /// </summary>
        /// <param name="lWndID">点播窗口ID，有效值[0，15]</param>
        /// <returns>回放录像时间，时间格式“hh:mm:ss”</returns>
        public string IVS_OCX_GetPlayBackTime(int lWndID)
        {
            // Unlike its neighbours, this method writes no Enter or Leave lines, so its calls and
            // results leave no trace in the debug log; the string, such as "01:02:03" in the
            // documented format, is returned as received.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_GetPlayBackTime(lWndID));

            return lret;
        }

        /// <summary>
        /// 改变该流程下的所有窗口录像点播时间
        /// </summary>
        /// <param name="lWndID">点播窗口ID，有效值[0，15]。 在选中了多个窗口时，OCX控件内部根据此参数进行判断。 也就是说，如果有多个窗口同时处于选中状态，只有在此参数所在的窗口是一个选中的窗口时，才能改变其他选中窗口的录像点击时间。 否则，只能改变当前窗口一个窗口的录像点播时间。</param>
        /// <param name="ulTime">要点播的时间</param>
        /// <returns>0 表示成功，1 表示失败</returns>
        public int IVS_OCX_SetPlayBackTime(int lWndID, uint ulTime)
        {
            LogService.DebugFormatted("Enter IVS_OCX_SetPlayBackTime:{0},{1},", lWndID, ulTime);
            // ulTime is a uint, so a "hh:mm:ss" string from IVS_OCX_GetPlayBackTime cannot be
            // passed back directly and the caller must convert it first.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_SetPlayBackTime(lWndID, ulTime));

            LogService.DebugFormatted("Leave IVS_OCX_SetPlayBackTime:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 停止某路播放
        /// </summary>
        /// <param name="lWndID">播放窗口ID</param>
        /// <returns>0：成功；1：失败</returns>
        public int IVS_OCX_StopRealPlay(int lWndID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_StopRealPlay:{0},", lWndID);
            // This synchronous stop takes the same int window ID as IVS_OCX_StartRealPlay and
            // sends it without checking that playback was started there.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_StopRealPlay(lWndID));

            LogService.DebugFormatted("Leave IVS_OCX_StopRealPlay:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 设置拖拽使能状态
        /// </summary>
        /// <param name="ulWndID">播放窗口ID</param>
        /// <param name="ulEnable">使能状态 0：关闭，1：启用</param>
        /// <returns>0：成功；非0：失败</returns>
        public int IVS_OCX_SetWndDrag(uint ulWndID, uint ulEnable)
        {
            LogService.DebugFormatted("Enter IVS_OCX_SetWndDrag:{0},{1},", ulWndID, ulEnable);
            // Both values are unsigned and forwarded as given; no check limits ulEnable to 0 or 1
            // here.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_SetWndDrag(ulWndID, ulEnable));

            LogService.DebugFormatted("Leave IVS_OCX_SetWndDrag:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 启动对xml格式的图元的指定播放窗口的画面，进行涂鸦。必须先调用此接口启用涂鸦状态。
        /// </summary>
        /// <param name="ulWindowID">[in]:播放窗口号</param>
        /// <returns>0：成功；非0：失败</returns>
        public int IVS_OCX_EnableDraw(uint ulWindowID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_EnableDraw:{0},", ulWindowID);
            // No drawing state is recorded here, so keeping the order that the summary requires is
            // entirely the caller's task.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_EnableDraw(ulWindowID));

            LogService.DebugFormatted("Leave IVS_OCX_EnableDraw:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 关闭指定播放窗口涂鸦状态
        /// </summary>
        /// <param name="ulWindowID">[in]:播放窗口号</param>
        /// <returns>0：成功；非0：失败</returns>
        public int IVS_OCX_DisableDraw(uint ulWindowID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_DisableDraw:{0},", ulWindowID);
            // Forwarded even if drawing was never enabled for this window, since no state is
            // tracked here.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_DisableDraw(ulWindowID));

            LogService.DebugFormatted("Leave IVS_OCX_DisableDraw:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 获取指定播放窗口内的图元信息。
        /// </summary>
        /// <param name="ulWindowID">[in]:播放窗口号</param>
        /// <returns>图元信息，为xml格式。空字符串：失败</returns>
        public string IVS_OCX_GetGraphics(uint ulWindowID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_GetGraphics:{0},", ulWindowID);
            // An empty string is passed back as the failure signal rather than turned into an
            // error, so the caller must test for it.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_GetGraphics(ulWindowID));

            LogService.DebugFormatted("Leave IVS_OCX_GetGraphics:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 以百分比格式取得所有图元的坐标信息
        /// </summary>
        /// <param name="ulWindowID">[in]:播放窗口号</param>
        /// <returns>图元信息，为xml格式。空字符串：失败</returns>
        public string IVS_OCX_GetGraphicsByPercent(uint ulWindowID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_GetGraphicsByPercent:{0},", ulWindowID);
            // Same flow as IVS_OCX_GetGraphics, only calling the percent-based channel member; the
            // empty-string failure signal likewise reaches the caller unchanged.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_GetGraphicsByPercent(ulWindowID));

            LogService.DebugFormatted("Leave IVS_OCX_GetGraphicsByPercent:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 以百分比格式设置所有图元的坐标信息
        /// </summary>
        /// <param name="ulWindowID">[in]:播放窗口号</param>
        /// <returns>0： 成功
        ///          非0：具体错误码
        ///           1： 失败
        ///           2： 解析图元失败
        ///           3： 无选中窗口或解析失败</returns>
        public int IVS_OCX_SetGraphicsByPercent(uint ulWindowID, string pGraphicsXml)
        {
            // The whole graphics XML is logged before it is sent, so large drawings produce long
            // debug lines.
            LogService.DebugFormatted("Enter IVS_OCX_SetGraphicsByPercent:{0},{1},", ulWindowID, pGraphicsXml);
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_SetGraphicsByPercent(ulWindowID, pGraphicsXml));

            LogService.DebugFormatted("Leave IVS_OCX_SetGraphicsByPercent:{0}", lret);
            return lret;
        }

        /// <summary>
        /// 获取指定播放窗口中被选中的图元
        /// </summary>
        /// <param name="ulWindowID">[in]:播放窗口号</param>
        /// <returns>被选中的图元信息，为xml格式。空字符串：失败</returns>
        public string IVS_OCX_GetGraphicSelected(uint ulWindowID)
        {
            LogService.DebugFormatted("Enter IVS_OCX_GetGraphicSelected:{0},", ulWindowID);
            // The selection XML is returned unparsed; an empty result reaches the caller exactly
            // as the channel gave it.
            var lret = this.InvokeProxyFunc(channel => channel.IVS_OCX_GetGraphicSelected(ulWindowID));

            LogService.DebugFormatted("Leave IVS_OCX_GetGraphicSelected:{0}", lret);
            return lret;
        }
        #endregion
    }
}
