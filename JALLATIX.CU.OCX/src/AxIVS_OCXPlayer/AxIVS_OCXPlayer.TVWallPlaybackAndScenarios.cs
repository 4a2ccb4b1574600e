/*
 * Wrapper methods on the ActiveX host class that forward calls to the hosted IVS player control
 * through its interface reference, ocx. Each method checks that reference first and throws
 * InvalidActiveXStateException when it is null; otherwise it passes its arguments in the same
 * order and returns the control's result unchanged. The calls cover several areas: TV-wall
 * playback (start, stop, pause and resume, in sync and async forms), temporary scenario data saved
 * and read back by scenario ID, broadcast files, event and catalog subscriptions, device status
 * queries and SHA-256 hashing. Request and reply strings go through untouched, with no parsing
 * here. The wrappers share no state beyond ocx and enforce no order, so the caller must pair
 * starts with stops and sets with gets.
 */
using System.Windows.Forms;
namespace AxIVS_OCXPlayer
{
	public partial class AxIVS_OCXPlayer : AxHost
	{
		// 获取电视墙切换屏数
		public virtual string IVS_OCX_TvuGetSwitchScreenNum(string pReqXml)
        {
			// Each wrapper opens with this guard. A call made while the control's interface
			// reference is null fails here with a clear ActiveX state error instead of a
			// NullReferenceException on the forwarding line.
			if (ocx == null)
            {
				// The string passed here is the wrapper's own name and appears in the exception.
				// It has to be kept in step if the method is renamed. MethodInvoke marks the
				// failed access as a method call rather than a property get or set.
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_TvuGetSwitchScreenNum",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The request string goes to the control as given. Nothing on this side builds, parses
			// or validates it, so a malformed or null request is dealt with only by the control.
			string ret = (string)ocx.IVS_OCX_TvuGetSwitchScreenNum((string)(pReqXml));
			// The reply string is returned exactly as received. Any check for a null or empty
			// reply is left to the caller.
			return ret;
		}
		// 本地录像锁定
		public virtual int IVS_OCX_ModLockBackupRecord(string pLockXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModLockBackupRecord",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The int is the control's status code, returned without interpretation. This wrapper
			// never turns any value into an exception; only a null ocx does that.
			int ret = (int)ocx.IVS_OCX_ModLockBackupRecord((string)(pLockXml));
			return ret;
		}
		//暂停回放DTV大屏
		public virtual int IVS_OCX_PlayBackPauseTVWall(uint ulTVWallID, 
			int lWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_PlayBackPauseTVWall",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Pause and resume take the same wall ID and window ID pair. This class records no
			// pause state, so resuming a window that was never paused is sent straight to the
			// control.
			int ret = (int)ocx.IVS_OCX_PlayBackPauseTVWall((uint)(ulTVWallID),
				(int)(lWndID));
			return ret;
		}
		// 恢复回放DTV大屏
		public virtual int IVS_OCX_PlayBackResumeTVWall(uint ulTVWallID,
			int lWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_PlayBackResumeTVWall",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Resume carries only the wall and window pair. The playback position and parameters
			// stay wherever the control kept them when the window was paused.
			int ret = (int)ocx.IVS_OCX_PlayBackResumeTVWall((uint)(ulTVWallID),
				(int)(lWndID));
			return ret;
		}
		// 向关联NVR回放大屏
		public virtual int IVS_OCX_StartPUPlayBackTVWall(uint ulTVWallID,
			string pCameraCode, string pPlaybackParam, int lWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartPUPlayBackTVWall",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The wall ID comes first and the window ID last, with the camera code and playback
			// parameter string between them. Both middle arguments are strings, so swapping them
			// still compiles and is caught only by the control.
			int ret = (int)ocx.IVS_OCX_StartPUPlayBackTVWall((uint)(ulTVWallID),
				(string)(pCameraCode), (string)(pPlaybackParam),
				(int)(lWndID));
			return ret;
		}
		// 停止NVR回放大屏
		public virtual int IVS_OCX_StopPUPlayBackTVWall(uint ulTVWallID,
			int lWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopPUPlayBackTVWall",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Stop is addressed by the same wall and window pair used to start the NVR playback.
			// No camera code is needed, and this class keeps no record of which windows are
			// playing.
			int ret = (int)ocx.IVS_OCX_StopPUPlayBackTVWall((uint)(ulTVWallID),
				(int)(lWndID));
			return ret;
		}
		// 获取录像关键帧
		public virtual string IVS_OCX_GetRecordThumbnail(string pThumbnailQuery)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetRecordThumbnail",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The thumbnail query string is forwarded unchanged, and the key-frame reply comes
			// back as a string rather than as image data.
			string ret = (string)ocx.IVS_OCX_GetRecordThumbnail((string)(pThumbnailQuery));
			return ret;
		}
		// 获取窗口内嵌窗口句柄
		public virtual uint IVS_OCX_GetPaneWnd(uint ulWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetPaneWnd",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The pane value comes back as a plain uint, not an IntPtr. A caller that wants to use
			// it as a window handle has to convert it.
			uint ret = (uint)ocx.IVS_OCX_GetPaneWnd((uint)(ulWndID));
			return ret;
		}
		// 设备行业设备 DSP管理口密码设置
		public virtual int IVS_OCX_SetDevPWD(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetDevPWD",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The request string is not stored anywhere in this class. It is passed once to the
			// control, and the control's status code comes back.
			int ret = (int)ocx.IVS_OCX_SetDevPWD((string)(pReqXml));
			return ret;
		}
		// 设置皮肤接口
		public virtual int IVS_OCX_SetSkin(uint ulSkinType)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetSkin",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// No range check happens here. Any uint skin type, including zero or uint.MaxValue,
			// reaches the control, and only its status code reports whether the value was
			// accepted.
			int ret = (int)ocx.IVS_OCX_SetSkin((uint)(ulSkinType));
			return ret;
		}
		// 告警处理状态通知
		public virtual int IVS_OCX_ResetAlarm(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_ResetAlarm",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int ret = (int)ocx.IVS_OCX_ResetAlarm((string)(pReqXml));
			return ret;
		}
		// 事件订阅
		public virtual int IVS_OCX_ExEventSubscribe(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_ExEventSubscribe",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Subscribing returns only a status code. The current event subscription can be read
			// back as a string through IVS_OCX_GetExEventSubscribe, because this class keeps no
			// copy of it.
			int ret = (int)ocx.IVS_OCX_ExEventSubscribe((string)(pReqXml));
			return ret;
		}
		// 查询事件订阅
		public virtual string IVS_OCX_GetExEventSubscribe(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetExEventSubscribe",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This query does not depend on an earlier IVS_OCX_ExEventSubscribe call made through
			// this class. Whatever subscription the control holds is what comes back.
			string ret = (string)ocx.IVS_OCX_GetExEventSubscribe((string)(pReqXml));
			return ret;
		}
		// 设备目录可扩展订阅
		public virtual int IVS_OCX_ExCatalogSubscribe(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_ExCatalogSubscribe",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Like the event subscription, the catalog subscription returns only a status code.
			// Its list is read through IVS_OCX_GetExCatalogSubscribeList.
			int ret = (int)ocx.IVS_OCX_ExCatalogSubscribe((string)(pReqXml));
			return ret;
		}
		//扩展获取批量设备状态（查询订阅增加）
		public virtual string IVS_OCX_GetExCatalogSubscribeList(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetExCatalogSubscribeList",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret = (string)ocx.IVS_OCX_GetExCatalogSubscribeList((string)(pReqXml));
			return ret;
		}
		// 本地录像回放大屏
		public virtual int IVS_OCX_StartBackupPlayBackTVWall(uint ulTVWallID, 
			string pDomainCode, string pNvrCode, string pCameraCode, 
			string pPlaybackParam, int lWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartBackupPlayBackTVWall",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Six arguments are forwarded in order: wall ID, domain code, NVR code, camera code,
			// playback parameter string and window ID. All four strings share one type, so their
			// order is checked only by the control.
			int ret = (int)ocx.IVS_OCX_StartBackupPlayBackTVWall((uint)(ulTVWallID),
				(string)(pDomainCode), (string)(pNvrCode),
				(string)(pCameraCode), (string)(pPlaybackParam),
				(int)(lWndID));
			return ret;
		}
		// 停止本地录像回放大屏
		public virtual int IVS_OCX_StopBackuplayBackTVWall(uint ulTVWallID,
			int lWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopBackuplayBackTVWall",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Stopping local-recording playback uses the same wall and window pair as
			// IVS_OCX_StartBackupPlayBackTVWall. The domain, NVR and camera codes are not needed
			// here.
			int ret = (int)ocx.IVS_OCX_StopBackuplayBackTVWall((uint)(ulTVWallID),
				(int)(lWndID));
			return ret;
		}
		// 客户端功能配置接口
		public virtual uint IVS_OCX_GetAbilityInfo()
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetAbilityInfo",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The ability value is returned as an unsigned number with no decoding in this
			// wrapper. The caller interprets it.
			uint ret = (uint)ocx.IVS_OCX_GetAbilityInfo();
			return ret;
		}
		//设置OCX端情景智能功能接口
		public virtual int IVS_OCX_SetScenarioRecovery(int lRecovery)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetScenarioRecovery",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The recovery flag goes to the control as an int without any range check. The value
			// can be read back through IVS_OCX_GetScenarioRecovery, since this class keeps no
			// copy.
			int ret = (int)ocx.IVS_OCX_SetScenarioRecovery((int)(lRecovery));
			return ret;
		}
		//获取OCX端情景智能恢复丢失接口
		public virtual int IVS_OCX_GetScenarioRecovery()
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetScenarioRecovery",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The result reflects the control's own setting, not a value cached in this class, so
			// it matches the last successful IVS_OCX_SetScenarioRecovery only if the control kept
			// that value.
			int ret = (int)ocx.IVS_OCX_GetScenarioRecovery();
			return ret;
		}
		// 获取窗口绘制的图形标绘是否处于被选中状态
		public virtual string IVS_OCX_GetGraphicSelected(uint ulWindowID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetGraphicSelected",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The selection state comes back as a string rather than a bool. The caller has to
			// read its content to learn whether a graphic is selected.
			string ret = (string)ocx.IVS_OCX_GetGraphicSelected((uint)(ulWindowID));
			return ret;
		}
		// 设置是否允许窗口交换
		public virtual void IVS_OCX_EnableExchangePane(uint ulStatus)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_EnableExchangePane",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This wrapper returns nothing, so the caller gets no status code for enabling or
			// disabling pane exchange. Only a null ocx produces an error here.
			ocx.IVS_OCX_EnableExchangePane((uint)(ulStatus));
		}
		// 临时情景智能功能接口
		public virtual int IVS_OCX_SetRealTimeTempScenario(string pRealTimeScenarioXml, 
			string pScenarioID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetRealTimeTempScenario",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The scenario ID is the key that IVS_OCX_GetRealTimeTempScenario takes later. The two
			// methods share no state in this class, so the caller must reuse the same ID string to
			// read the data back.
			int ret = (int)ocx.IVS_OCX_SetRealTimeTempScenario((string)(pRealTimeScenarioXml),
				(string)(pScenarioID));
			return ret;
		}
		//临时情景智能功能接口（录像）
		public virtual int IVS_OCX_SetRecordTempScenario(string pRecordScenarioXml, 
			string pScenarioID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetRecordTempScenario",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The record variant takes the same two-string shape as the real-time one. Passing the
			// scenario ID first and the XML second still compiles, so argument order matters here.
			int ret = (int)ocx.IVS_OCX_SetRecordTempScenario((string)(pRecordScenarioXml),
				(string)(pScenarioID));
			return ret;
		}
		//临时情景智能功能接口（电子地图）
		public virtual int IVS_OCX_SetEmapTempScenario(string pEmapScenarionXml, 
			string pScenarioID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetEmapTempScenario",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The electronic-map data is stored under the scenario ID in the control. It is read
			// back with IVS_OCX_GetEmapTempScenario using the same ID.
			int ret = (int)ocx.IVS_OCX_SetEmapTempScenario((string)(pEmapScenarionXml),
				(string)(pScenarioID));
			return ret;
		}
		//获取临时情景智能实况数据
		public virtual string IVS_OCX_GetRealTimeTempScenario(string pScenarioID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetRealTimeTempScenario",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The lookup is only by the scenario ID string. An ID never set through
			// IVS_OCX_SetRealTimeTempScenario gets whatever reply the control gives.
			string ret = (string)ocx.IVS_OCX_GetRealTimeTempScenario((string)(pScenarioID));
			return ret;
		}
		//获取临时情景智能录像数据
		public virtual string IVS_OCX_GetRecordTempScenario(string pScenarioID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetRecordTempScenario",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This reads back the data stored through IVS_OCX_SetRecordTempScenario for the same
			// scenario ID.
			string ret = (string)ocx.IVS_OCX_GetRecordTempScenario((string)(pScenarioID));
			return ret;
		}
		//获取临时情景智能电子地图数据
		public virtual string IVS_OCX_GetEmapTempScenario(string pScenarioID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetEmapTempScenario",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret = (string)ocx.IVS_OCX_GetEmapTempScenario((string)(pScenarioID));
			// This reads back the data stored through IVS_OCX_SetEmapTempScenario for the same
			// scenario ID.
			return ret;
		}
		// 广播窗口键盘事件
		public virtual void IVS_OCX_KeyEventNotice(uint ulCtrlKey, uint ulKey)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_KeyEventNotice",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Both key codes pass through as plain uints, with no conversion from any key type.
			// The caller supplies values in the form the control expects, and no status comes
			// back.
			ocx.IVS_OCX_KeyEventNotice((uint)(ulCtrlKey), (uint)(ulKey));
		}
		// 播放窗口中，设置标题栏状态
		public virtual uint IVS_OCX_SetTitleBarStatus(uint ulWndID, 
			uint ulStatusType, uint ulShow)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetTitleBarStatus",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Three uints of the same type are forwarded in order: window ID, status type and show
			// flag. Swapping any two of them still compiles, so their order is checked only by the
			// control.
			uint ret = (uint)ocx.IVS_OCX_SetTitleBarStatus((uint)(ulWndID),
				(uint)(ulStatusType), (uint)(ulShow));
			return ret;
		}
		// 备份切换无固定顺序接口
		public virtual int IVS_OCX_ModCameraSwitch(string pSwitchInfo)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModCameraSwitch",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The switch information string is forwarded unchanged. Any order or content rules for
			// the switch are applied by the control, not here.
			int ret = (int)ocx.IVS_OCX_ModCameraSwitch((string)(pSwitchInfo));
			return ret;
		}
		// 删除广播的语音文件
		public virtual int IVS_OCX_DeleteBroadcastFile(string pFileName)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteBroadcastFile",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This class keeps no list of added broadcast files. Whether the name exists is
			// decided by the control, and its status code is returned.
			int ret = (int)ocx.IVS_OCX_DeleteBroadcastFile((string)(pFileName));
			return ret;
		}
		//获取支持广播的摄像机列表
		public virtual string IVS_OCX_GetBroadcastCameraList()
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetBroadcastCameraList",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This takes no arguments. The camera list comes back as one string built by the
			// control.
			string ret = (string)ocx.IVS_OCX_GetBroadcastCameraList();
			return ret;
		}
		// 添加广播的语音文件
		public virtual int IVS_OCX_AddBroadcastFile(string pFileName)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddBroadcastFile",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Adding a file only returns a status code. The resulting file list is available only
			// through IVS_OCX_GetBroadcastFileList.
			int ret = (int)ocx.IVS_OCX_AddBroadcastFile((string)(pFileName));
			return ret;
		}
		// 获取广播的语音文件
		public virtual string IVS_OCX_GetBroadcastFileList()
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetBroadcastFileList",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This reads the control's current broadcast file list, reflecting any earlier add and
			// delete calls made through the two wrappers above.
			string ret = (string)ocx.IVS_OCX_GetBroadcastFileList();
			return ret;
		}
		//扩展获取批量设备状态
		public virtual string IVS_OCX_ExGetDeviceStatus(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_ExGetDeviceStatus",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Status data comes back as a reply string, unlike IVS_OCX_ExGetDeviceInfo.
			string ret = (string)ocx.IVS_OCX_ExGetDeviceStatus((string)(pReqXml));
			return ret;
		}
		//扩展批量获取设备信息
		public virtual int IVS_OCX_ExGetDeviceInfo(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_ExGetDeviceInfo",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This returns only an int status, so no device information comes back through this
			// wrapper's return value.
			int ret = (int)ocx.IVS_OCX_ExGetDeviceInfo((string)(pReqXml));
			return ret;
		}
		// 刷新摄像机列表
		public virtual int IVS_OCX_RefreshCameraList()
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_RefreshCameraList",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The refresh is triggered with no arguments, and only a status code comes back. The
			// refreshed list itself is not returned here.
			int ret = (int)ocx.IVS_OCX_RefreshCameraList();
			return ret;
		}
		// 获取设备编码能力
		public virtual string IVS_OCX_GetDeviceEncodeCapabilities(string pDevCode)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceEncodeCapabilities",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The device code is the only input, and the encode capabilities return as a string.
			string ret = (string)ocx.IVS_OCX_GetDeviceEncodeCapabilities((string)(pDevCode));
			return ret;
		}
		// 获得OCX CU版本号
		public virtual string IVS_OCX_GetCUVersion(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetCUVersion",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The request string is passed even though the result is a version string. Its content
			// is handled by the control.
			string ret = (string)ocx.IVS_OCX_GetCUVersion((string)(pReqXml));
			return ret;
		}
		// 向电视墙播放实况 异步接口实现
		public virtual int IVS_OCX_StartRealPlayTVWall_Async(uint ulTVWallID,
			string pCameraCode, string pRealplayParam, uint ulWndID,
			uint ulTransID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartRealPlayTVWall_Async",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The transaction ID is forwarded unchanged and never kept in this class, so any
			// matching with a later reply is up to the caller. The window ID here is a uint,
			// whereas the synchronous TV-wall playback wrappers use an int.
			int ret = (int)ocx.IVS_OCX_StartRealPlayTVWall_Async((uint)(ulTVWallID),
				(string)(pCameraCode), (string)(pRealplayParam),
				(uint)(ulWndID), (uint)(ulTransID));
			return ret;
		}
		// 停止电视墙窗口正在播放的实况视频并清屏
		public virtual int IVS_OCX_StopRealPlayTVWall_Async(uint ulTVWallID, 
			uint ulWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopRealPlayTVWall_Async",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Stopping takes no transaction ID, only the wall and window pair, so it is not tied
			// to a particular start request.
			int ret = (int)ocx.IVS_OCX_StopRealPlayTVWall_Async((uint)(ulTVWallID),
				(uint)(ulWndID));
			return ret;
		}
		// 开始播放实况  异步接口实现
		public virtual int IVS_OCX_StartRealPlay_Async(string pMediaPara, string pCameraCode, 
			int lWndID, uint lTransID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartRealPlay_Async",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The window ID is an int while the transaction ID, lTransID, is typed uint. Both are
			// forwarded after the media parameter string and the camera code.
			int ret = (int)ocx.IVS_OCX_StartRealPlay_Async((string)(pMediaPara),
				(string)(pCameraCode), (int)(lWndID), (uint)(lTransID));
			return ret;
		}
		// 结束播放实况
		public virtual int IVS_OCX_StopRealPlay_Async(int lWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopRealPlay_Async",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Only the window ID identifies what to stop. No transaction ID or camera code is
			// passed.
			int ret = (int)ocx.IVS_OCX_StopRealPlay_Async((int)(lWndID));
			return ret;
		}
		//设置日志级别
		public virtual void IVS_OCX_SetLogLevel(uint ulLogLevel)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetLogLevel",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This wrapper returns nothing, so an out-of-range log level gives the caller no
			// status code back.
			ocx.IVS_OCX_SetLogLevel((uint)(ulLogLevel));
		}
		// 获取集群服务节点列表
		public virtual string IVS_OCX_GetClusterList(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetClusterList",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret = (string)ocx.IVS_OCX_GetClusterList((string)(pReqXml));
			return ret;
		}
		// 查询丢包率统计报表详细信息（扩展）
		public virtual string IVS_OCX_OMUQueryPacketLossRateReportDetailEx(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryPacketLossRateReportDetailEx",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The extended and device-level packet-loss reports both take one request string and
			// return the control's reply string unchanged.
			string ret = (string)ocx.IVS_OCX_OMUQueryPacketLossRateReportDetailEx((string)(pReqXml));
			return ret;
		}
		//查询设备丢包率统计报表详细信息
		public virtual string IVS_OCX_OMUQueryDevPacketLossRateReportDetail(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_OMUQueryDevPacketLossRateReportDetail",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret = (string)ocx.IVS_OCX_OMUQueryDevPacketLossRateReportDetail((string)(pReqXml));
			return ret;
		}
		// 智能轨迹叠加接口 扩展接口
		public virtual int IVS_OCX_IALocusOverlyEx(uint ulWinID, uint ulRuleType,
			uint ulStartOverly, string pNvrCode)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_IALocusOverlyEx",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Three uints and a string are forwarded in order: window ID, rule type, start flag
			// and NVR code. The uint start flag is passed as given, so any nonzero value reaches
			// the control.
			int ret = (int)ocx.IVS_OCX_IALocusOverlyEx((uint)(ulWinID),
				(uint)(ulRuleType), (uint)(ulStartOverly),
				(string)(pNvrCode));
			return ret;
		}
		//巴西项目去掉md5，改用SHA256加密方式接口
		public virtual string IVS_OCX_Sha256HexEncode(string pszPlain)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_Sha256HexEncode",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The hash is computed by the control, not in managed code. The hex string is returned
			// as received.
			string ret = (string)ocx.IVS_OCX_Sha256HexEncode((string)(pszPlain));
			return ret;
		}
		// 设置实况画面特效
		public virtual int IVS_OCX_SetVideoEffect(uint ulWndID, int lBright,
			int lContrast, int lSaturation, int lHue)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetVideoEffect",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int ret = (int)ocx.IVS_OCX_SetVideoEffect((uint)(ulWndID), (int)(lBright),
				(int)(lContrast), (int)(lSaturation), (int)(lHue));
			return ret;
		}
		//ID踢出用户通知
		public virtual int IVS_OCX_SignOutUserByIDNotify(string pDomainCode, 
			uint ulUserID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_SignOutUserByIDNotify",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int ret = (int)ocx.IVS_OCX_SignOutUserByIDNotify((string)(pDomainCode),
				(uint)(ulUserID));
			return ret;
		}
		//角色踢出用户通知
		public virtual int IVS_OCX_SignOutUserByRoleNotify(string pDomainCode,
			uint ulRoleID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_SignOutUserByRoleNotify",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int ret = (int)ocx.IVS_OCX_SignOutUserByRoleNotify((string)(pDomainCode),
				(uint)(ulRoleID));
			return ret;
		}
		// 获取用户最近一次登陆信息
		public virtual string IVS_OCX_GetLastLoginInfo()
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetLastLoginInfo",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This takes no arguments. The last-login details come back as one string from the
			// control.
			string ret = (string)ocx.IVS_OCX_GetLastLoginInfo();
			return ret;
		}
		// 获取当前登录平台的类型
		public virtual string IVS_OCX_GetPlatformType(string pDomainCode)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetPlatformType",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret = (string)ocx.IVS_OCX_GetPlatformType((string)(pDomainCode));
			return ret;
		}
		//获取盐
		public virtual string IVS_OCX_GetRandomSalt()
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetRandomSalt",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The salt is produced by the control and returned as a string. This class does not
			// keep it for later use.
			string ret = (string)ocx.IVS_OCX_GetRandomSalt();
			return ret;
		}
		//sha256加盐函数
		public virtual string IVS_OCX_Sha256HexEncodeEx(string pszPlain, 
			string pszRandomSalt)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_Sha256HexEncodeEx",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Nothing here fetches the salt; the caller passes it as the second argument, normally
			// the string from IVS_OCX_GetRandomSalt. A swapped plain-text and salt pair still
			// compiles.
			string ret = (string)ocx.IVS_OCX_Sha256HexEncodeEx((string)(pszPlain),
				(string)(pszRandomSalt));
			return ret;
		}
		// 配置需加密摄像机
		public virtual int IVS_OCX_ModifyTransProtocol(string pDevInfoList)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyTransProtocol",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The device list string is forwarded unchanged, and only the control's status code
			// comes back.
			int ret = (int)ocx.IVS_OCX_ModifyTransProtocol((string)(pDevInfoList));
			return ret;
		}
		// 批量修改设备
		public virtual int IVS_OCX_UpdateUserDev(string pReqXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_UpdateUserDev",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int ret = (int)ocx.IVS_OCX_UpdateUserDev((string)(pReqXml));
			return ret;
		}
		//平台录像回放接口 异步接口实现
		public virtual int IVS_OCX_StartPlatformPlayBackTVWall_Async(uint ulTVWallID, 
			string pCameraCode, string pPlaybackParam, uint ulWndID,
			uint ulTransID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartPlatformPlayBackTVWall_Async",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This is the same five-argument shape as IVS_OCX_StartRealPlayTVWall_Async, with both
			// window and transaction IDs typed uint. The playback parameter string takes the place
			// of the real-play parameter.
			int ret = (int)ocx.IVS_OCX_StartPlatformPlayBackTVWall_Async((uint)(ulTVWallID),
				(string)(pCameraCode), (string)(pPlaybackParam),
				(uint)(ulWndID), (uint)(ulTransID));
			return ret;
		}
		//停止平台录像回放大屏  异步接口实现 
		public virtual int IVS_OCX_StopPlatformPlayBackTVWall_Async(uint ulTVWallID,
			uint ulWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopPlatformPlayBackTVWall_Async",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The stop call carries no transaction ID, only the wall and uint window pair.
			int ret = (int)ocx.IVS_OCX_StopPlatformPlayBackTVWall_Async((uint)(ulTVWallID),
				(uint)(ulWndID));
			return ret;
		}
		// 查询设备CG分组
		public virtual string IVS_OCX_QueryClusterCgList(string pQueryXml)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_QueryClusterCgList",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string ret = (string)ocx.IVS_OCX_QueryClusterCgList((string)(pQueryXml));
			return ret;
		}
        // 获取实况流ID
		public virtual string IVS_OCX_GetStreamID(uint ulWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetStreamID",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The stream ID is looked up by uint window ID and returned as a string.
			string ret = (string)ocx.IVS_OCX_GetStreamID((uint)(ulWndID));
			return ret;
		}
		//向关联NVR回放接口
		public virtual int IVS_OCX_StartPUPlayBackTVWall_Async(uint ulTVWallID, 
			string pCameraCode, string pPlaybackParam, int lWndID,
			uint ulTransID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartPUPlayBackTVWall_Async",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The window ID is an int here, while the platform async wrapper takes a uint. When a
			// uint runtime value is cast to int in the default unchecked context, 4294967295
			// becomes -1.
			int ret = (int)ocx.IVS_OCX_StartPUPlayBackTVWall_Async((uint)(ulTVWallID),
				(string)(pCameraCode), (string)(pPlaybackParam),
				(int)(lWndID), (uint)(ulTransID));
			return ret;
		}
		//停止NVR回放大屏
		public virtual int IVS_OCX_StopPUPlayBackTVWall_Async(uint ulTVWallID,
			int lWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopPUPlayBackTVWall_Async",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Stopping uses the int window ID, matching IVS_OCX_StartPUPlayBackTVWall_Async, and
			// no transaction ID.
			int ret = (int)ocx.IVS_OCX_StopPUPlayBackTVWall_Async((uint)(ulTVWallID),
				(int)(lWndID));
			return ret;
		}
		//本地录像回放大屏  异步接口实现
		public virtual int IVS_OCX_StartBackupPlayBackTVWall_Async(uint ulTVWallID,
			string pDomainCode, string pNvrCode, string pCameraCode,
			string pPlaybackParam, int lWndID, uint ulTransID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartBackupPlayBackTVWall_Async",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Seven arguments are forwarded in order: wall ID, domain, NVR, camera, playback
			// parameter, window ID and transaction ID. This is the same order as the synchronous
			// version, with the transaction ID added last.
			int ret = (int)ocx.IVS_OCX_StartBackupPlayBackTVWall_Async((uint)(ulTVWallID),
				(string)(pDomainCode), (string)(pNvrCode),
				(string)(pCameraCode), (string)(pPlaybackParam),
				(int)(lWndID), (uint)(ulTransID));
			return ret;
		}
		//停止本地录像回放大屏 异步接口实现
		public virtual int IVS_OCX_StopBackuplayBackTVWall_Async(uint ulTVWallID,
			int lWndID)
        {
			if (ocx == null)
            {
				throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopBackuplayBackTVWall_Async",
					AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This mirrors IVS_OCX_StopBackuplayBackTVWall. Only the wall ID and int window ID are
			// passed.
			int ret = (int)ocx.IVS_OCX_StopBackuplayBackTVWall_Async((uint)(ulTVWallID),
				(int)(lWndID));
			return ret;
		}
	}
}
