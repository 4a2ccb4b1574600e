namespace AxIVS_OCXPlayer
{
	using System.Windows.Forms;

	public partial class AxIVS_OCXPlayer : System.Windows.Forms.AxHost
	{
        #region 函数声明
        ///<summary>
        ///获取扩展域内的录像计划
        ///</summary>
        ///<param>[IN]pRecordPlanListReq 录像计划请求信息XML</param>///<returns>录像计划信息XML</returns>
		public virtual string IVS_OCX_GetExDomainRecordPlan(string pRecordPlanListReq)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetExDomainRecordPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetExDomainRecordPlan( pRecordPlanListReq);
			return iRet;
		}		
        ///<summary>
        ///检测客户端软件版本信息
        ///</summary>
        ///<param>[IN]pReqXml 输入参数（XML格式）</param>///<returns>版本信息XML</returns>
		public virtual string IVS_OCX_CheckNewVersion(string pReqXml)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_CheckNewVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string pRspXml = ocx.IVS_OCX_CheckNewVersion( pReqXml);
			return pRspXml;
		}		
        ///<summary>
        ///设防布防功能接口
        ///</summary>
        ///<param>[IN]pReqXml 输入参数（XML格式），定义详见TSetDefenceReq结构体</param>///<returns>0-成功，1-失败</returns>
		public virtual int IVS_OCX_SetDeviceGuard(string pReqXml)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetDeviceGuard", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_SetDeviceGuard( pReqXml);
			return iRet;
		}		
        ///<summary>
        ///设置日志路径接口
        ///</summary>
        ///<param>[IN]pLogPath 日志存储目录</param>///<returns>0-成功，1-失败</returns>
		public virtual int IVS_OCX_SetLogPath(string pLogPath)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetLogPath", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_SetLogPath( pLogPath);
			return iRet;
		}		
        ///<summary>
        ///强制指定角色下所有用户退出登录。
        ///</summary>
        ///<param>[IN]pDomainCode 域标识（如果是本域则传入空指针。如果是外域，传入外域标识）</param>///<param>[IN]ulRoleID 用户所属角色id</param>///<returns>详见VMS通用返回码</returns>///<remarks>用户只有拥有强制该角色下所有用户退出登录权限时，才能调用成功。
        ///强制用户退出登录，此用户拥有的所有播放权限会被立即释放(比如预览、录像、抓怕等)。
        ///</remarks>
		public virtual int IVS_OCX_SignOutUserByRole(string pDomainCode, uint ulRoleID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SignOutUserByRole", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_SignOutUserByRole( pDomainCode, ulRoleID);
			return iRet;
		}		
        ///<summary>
        ///客户端向平台或本地NVR发送备份服务器的回放的请求
        ///</summary>
        ///<param>[IN]pDomainCode 域标识</param>///<param>[IN]pNvrCode 备份服务器标识</param>///<param>[IN]pCameraCode 摄像机编码</param>///<param>[IN]pPlaybackParam 回放参数 结构体TPlaybackBackupREQ的xml格式描述 详见tvms_plat_conf.xml</param>///<param>[IN]lWndID 窗口ID</param>///<returns>0-成功，1-失败</returns>
		public virtual int IVS_OCX_StartBackupPlayBack(string pDomainCode, string pNvrCode, string pCameraCode, string pPlaybackParam, int lWndID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartBackupPlayBack", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StartBackupPlayBack( pDomainCode, pNvrCode, pCameraCode, pPlaybackParam, lWndID);
			return iRet;
		}		
        ///<summary>
        ///停止备份服务器的回放
        ///</summary>
        ///<param>[IN]lWndID 窗口ID</param>///<returns>详见VMS通用返回码</returns>
		public virtual int IVS_OCX_StopBackupPlayBack(int lWndID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopBackupPlayBack", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StopBackupPlayBack( lWndID);
			return iRet;
		}		
        ///<summary>
        ///显示即时回放控制条
        ///</summary>
        ///<param>[IN]ulWndID 窗格ID</param>///<param>[IN]ulStyle 用位来表达控制条要显示或者隐藏什么
        ///DIRECT_CONTROL_BAR_SHOW_BUTTON 为 0x00000001,
        ///CONTROL_BAR_SHOW_PROGRESS 为 0x00000010,
        ///CONTROL_BAR_SHOW_BUTTON_AND_PROGRESS 为 0x00000011,
        ///CONTROL_BAR_SHOW_SLOW 为 0x00000100,
        ///CONTROL_BAR_SHOW_FAST 为 0x00000200,
        ///CONTROL_BAR_SHOW_FRAME 为 0x00001000,
        ///CONTROL_BAR_SHOW_BACK_8_ALL 为 0x00010000,
        ///CONTROL_BAR_SHOW_SLOW_ALL   为 0X00100000,
        ///CONTROL_BAR_SHOW_FAST_ALL  为 0X00200000,
        ///CONTROL_BAR_SHOW_FRAME_ALL 为 0X00300000,
        ///CONTROL_BAR_SHOW_PAUSE 为 0X00500000
        ///</param>///<returns>0-成功，1-失败</returns>
		public virtual int IVS_OCX_ShowInstantReplayBar(uint ulWndID, uint ulStyle)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_ShowInstantReplayBar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_ShowInstantReplayBar( ulWndID, ulStyle);
			return iRet;
		}		
        ///<summary>
        ///查询摄像机缩略图接口
        ///</summary>
        ///<param>[IN]pCameraCode 摄像机编码</param>///<returns>摄像机缩略图信息XML</returns>
		public virtual string IVS_OCX_GetCameraThumbnail(string pCameraCode)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetCameraThumbnail", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetCameraThumbnail( pCameraCode);
			return iRet;
		}		
        ///<summary>
        ///查询联动抓拍数据列表
        ///</summary>
        ///<param>[IN]pQueryParam 联动抓拍的查询条件 结构体TAlarmSnapshotListReq的xml形式 详见tvms_lan_conf.xml</param>///<returns>联动抓拍数据列表结构体TAlarmSnapshotListRsp 的xml形式 数据正常，返回列表信息；数据异常，返回值为空信息或空串 详见tvms_lan_conf.xml</returns>
		public virtual string IVS_OCX_GetAlarmSnapshotList(string pQueryParam)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetAlarmSnapshotList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetAlarmSnapshotList( pQueryParam);
			return iRet;
		}		
        ///<summary>
        ///修改解锁录像请求
        ///</summary>
        ///<param>[IN]录像修改：pLockXml  结构体TLockRecord的xml格式描述 详见tvms_plat_conf.xml
        ///(解锁操作：ulCameraStatus 置0)</param>///<returns>0表示成功，非0表示失败</returns>
		public virtual int IVS_OCX_ModLockRecord(string pLockXml)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModLockRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_ModLockRecord( pLockXml);
			return iRet;
		}		
        ///<summary>
        ///显示窗格操作条
        ///</summary>
        ///<param>[IN]ulWndID 窗格ID</param>///<param>[IN]ulStyle 用位来表达操作条要显示或者隐藏什么
        ///OPERATE_BAR_PU 为 0X00000001,
        ///OPERATE_BAR_EMAP 为 0X00000010,
        ///OPERATE_BAR_TALK 为 0X00000100,
        ///OPERATE_BAR_RECORDBACK 为 0X00001000,
        ///OPERATE_BAR_LOCK_UNLOCK 为 0X00010000
        ///</param>///<returns>0-成功，1-失败</returns>
		public virtual int IVS_OCX_ShowPaneBar(uint ulWndID, uint ulStyle)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_ShowPaneBar", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_ShowPaneBar( ulWndID, ulStyle);
			return iRet;
		}		
        ///<summary>
        ///停止灾备下载
        ///</summary>
        ///<param>[IN]ulDownloadHandle 下载句柄</param>///<returns>详见VMS通用返回码</returns>
		public virtual int IVS_OCX_StopDisasterRecoveryDownload(uint ulDownloadHandle)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopDisasterRecoveryDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StopDisasterRecoveryDownload( ulDownloadHandle);
			return iRet;
		}		
        ///<summary>
        ///开始灾备下载
        ///</summary>
        ///<param>[IN]pCameraCode 摄像机编码</param>///<param>[IN]pStartTime 下载录像的开始时间 UTC时间
        ///格式：专用时间 YYYY-MM-DD HHmmss请参见TVMS接口规范 软件版本 全局通用定义的 数据类型与数据格式
        ///</param>///<param>[IN]pEndTime 下载录像的结束时间（计划结束时间） UTC时间
        ///格式：专用时间 YYYY-MM-DD HHmmss请参见TVMS接口规范 软件版本 全局通用定义的 数据类型与数据格式
        ///</param>///<param>[IN]pDownloadParamXml 下载参数XML 结构体TGuardDownloadReq的xml形式 详见tvms_plat_conf.xml</param>///<returns>下载句柄 下载成功时，返回非0有效值; 
        ///下载失败时，返回值为VMS定义的错误码; 
        ///返回0或-1时表示客户端其它错误</returns>
		public virtual string IVS_OCX_StartDisasterRecoveryDownload(string pCameraCode, string pStartTime, string pEndTime, string pDownloadParamXml)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartDisasterRecoveryDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_StartDisasterRecoveryDownload( pCameraCode, pStartTime, pEndTime, pDownloadParamXml);
			return iRet;
		}		
        ///<summary>
        ///开始录像备份下载
        ///</summary>
        ///<param>[IN]pDomainCode:域标识
        ///</param>///<param>[IN]pNvrCode:备份服务器标识
        ///</param>///<param>[IN]pCameraCode:摄像机编码
        ///</param>///<param>[IN]pStartTime:下载录像的开始时间 UTC时间 格式YYYY-MM-DD HHmmss请参见TVMS接口规范 软件版本 全局通用定义的 数据类型与数据格式
        ///</param>///<param>[IN]pEndTime:下载录像的结束时间 UTC时间 格式YYYY-MM-DD HHmmss请参见TVMS接口规范 软件版本 全局通用定义的 数据类型与数据格式
        ///</param>///<param>[IN]pDownloadParamXml:下载请求TDownloadRecordREQ结构体的描述
        ///请参见TVMS接口规范 软件版本 全局通用定义的 下载录像 相应的XML参数
        ///</param>///<returns>下载句柄 下载成功时，返回非0有效值; 
        ///下载失败时，返回值为VMS定义的错误码; 
        ///返回0或-1时表示客户端其它错误</returns>
		public virtual string IVS_OCX_StartBackupDownload(string pDomainCode, string pNvrCode, string pCameraCode, string pStartTime, string pEndTime, string pDownloadParamXml)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartBackupDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_StartBackupDownload( pDomainCode, pNvrCode, pCameraCode, pStartTime, pEndTime, pDownloadParamXml);
			return iRet;
		}		
        ///<summary>
        ///停止录像备份下载
        ///</summary>
        ///<param>[IN]ulDownloadHandle 下载句柄</param>///<returns>详见VMS通用返回码</returns>
		public virtual int IVS_OCX_StopBackupDownload(uint ulDownloadHandle)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopBackupDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StopBackupDownload( ulDownloadHandle);
			return iRet;
		}		
        ///<summary>
        ///客户端添加实况书签
        ///</summary>
        ///<param>[IN]pCameraCode:摄像机编码</param>///<param>[IN]pBookmarkName:即时回放点的名字 a.字符串类型；b.0<长度<=32；c.由中文，场地名，地名，123组成</param>///<param>[IN]pBookmarkTime:即时回放点的时间 a.UTC时间；b.格式：YYYY-MM-DD HHmmss</param>///<returns>IVS_SUCCEED，成功，返回实况回放点响应结构体TRealPlayBookmarkRSP的XML格式描述
        ///（详见tvms_plat_conf.xml）；
        ///IVS_FAIL，失败。</returns>
		public virtual string IVS_OCX_AddRealPlayBookmark(string pCameraCode, string pBookmarkName, string pBookmarkTime)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddRealPlayBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_AddRealPlayBookmark( pCameraCode, pBookmarkName, pBookmarkTime);
			return iRet;
		}		
        ///<summary>
        ///客户端修改实况书签
        ///</summary>
        ///<param>[IN]pCameraCode:摄像机编码</param>///<param>[IN]ulBookmarkID:书签ID</param>///<param>[IN]pNewBookmarkName:新书签名字</param>///<returns>成功返回0，失败返回错误码</returns>
		public virtual int IVS_OCX_ModifyRealPlayBookmark(string pCameraCode, uint ulBookmarkID, string pNewBookmarkName)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyRealPlayBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_ModifyRealPlayBookmark( pCameraCode, ulBookmarkID, pNewBookmarkName);
			return iRet;
		}		
        ///<summary>
        ///客户端删除实况书签
        ///</summary>
        ///<param>[IN]pCameraCode:摄像机编码</param>///<param>[IN]ulBookmarkID:书签ID</param>///<returns>成功返回0，失败返回错误码</returns>
		public virtual int IVS_OCX_DeleteRealPlayBookmark(string pCameraCode, uint ulBookmarkID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteRealPlayBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_DeleteRealPlayBookmark( pCameraCode, ulBookmarkID);
			return iRet;
		}		
        ///<summary>
        ///开始电视墙复合窗格播放
        ///</summary>
        ///<param>[IN]ulTVWallID 电视墙ID</param>///<param>[IN]pSyncPlayInfo 批量联动播放需要的信息S
        ///结构体TSyncPlayTVWallREQ的xml格式，详见tvms_plat_conf.xml
        ///</param>///<returns>0成功，-1失败</returns>
		public virtual int IVS_OCX_StartSyncPlayTVWall(uint ulTVWallID, string pSyncPlayInfo)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartSyncPlayTVWall", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StartSyncPlayTVWall( ulTVWallID, pSyncPlayInfo);
			return iRet;
		}		
        ///<summary>
        ///停止电视墙复合窗格播放
        ///</summary>
        ///<param>[IN]ulTVWallID 电视墙ID</param>///<returns>0 成功，其他失败，1代表播放器未初始化，-1代表电视墙不存在，其它错误码参考合通用错误码</returns>
		public virtual int IVS_OCX_StopSyncPlayTVWall(uint ulTVWallID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopSyncPlayTVWall", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StopSyncPlayTVWall( ulTVWallID);
			return iRet;
		}		
        ///<summary>
        ///修改指定窗格正在播放摄像机的电子地图
        ///</summary>
        ///<param>[IN]ulWndID 播放窗格ID</param>///<returns>返回所查找地图的名称信息 
        ///成功返回相应结构体TDisplayMapREQ的Xml字符串</returns>
		public virtual string IVS_OCX_SetPaneEMap(uint ulWndID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetPaneEMap", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_SetPaneEMap( ulWndID);
			return iRet;
		}		
        ///<summary>
        ///获取密码有效期的信息
        ///</summary>
        ///<returns>密码有效期信息XML，结构TGetPWDExpireInfoResp</returns>
		public virtual string IVS_OCX_GetPWDExpireInfo()
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetPWDExpireInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string pRspXml = ocx.IVS_OCX_GetPWDExpireInfo();
			return pRspXml;
		}		
        ///<summary>
        ///获取网络键盘列表
        ///</summary>
        ///<returns>网络键盘列表XML</returns>
		public virtual string IVS_OCX_GetNetkeyboardList()
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetNetkeyboardList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string pRspXml = ocx.IVS_OCX_GetNetkeyboardList();
			return pRspXml;
		}		
        ///<summary>
        ///保存网络键盘
        ///</summary>
        ///<param>[IN]pNetboardCameraList TVMS_NetboardCameraList结构体XML格式</param>///<returns>IVS_SUCCEED成功 ,其他失败</returns>
		public virtual int IVS_OCX_SaveNetkeyboardCamera(string pNetboardCameraList)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SaveNetkeyboardCamera", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_SaveNetkeyboardCamera( pNetboardCameraList);
			return iRet;
		}		
        ///<summary>
        ///修改网络键盘
        ///</summary>
        ///<param>[IN]pNetboardCamera TVMS_NetboardCamera结构体XML格式</param>///<returns>IVS_SUCCEED成功 ,其他失败</returns>
		public virtual int IVS_OCX_ModNetkeyboardCamera(string pNetboardCamera)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModNetkeyboardCamera", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_ModNetkeyboardCamera( pNetboardCamera);
			return iRet;
		}		
        ///<summary>
        ///客户端向平台或NVR发送灾备回放矩阵翻页的请求
        ///</summary>
        ///<param>[IN]pCameraCode 摄像机编码</param>///<param>[IN]pPlaybackParam 回放参数 结构体TPlaybackDisasterREQ的xml格式描述 详见tvms_plat_conf.xml</param>///<param>[IN]lWndID 矩阵窗格ID</param>///<returns>0-成功，1-失败。</returns>
		public virtual int IVS_OCX_StartDisasterRecoveryPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartDisasterRecoveryPlayBack", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StartDisasterRecoveryPlayBack( pCameraCode, pPlaybackParam, lWndID);
			return iRet;
		}		
        ///<summary>
        ///停止灾备回放
        ///</summary>
        ///<param>[IN]lWndID 播放窗格</param>///<returns>0-成功，1-失败。</returns>
		public virtual int IVS_OCX_StopDisasterRecoveryPlayBack(int lWndID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopDisasterRecoveryPlayBack", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StopDisasterRecoveryPlayBack( lWndID);
			return iRet;
		}		
        ///<summary>
        ///全量导入配置文件
        ///</summary>
        ///<param>[IN]pDevCode 设备标识</param>///<param>[IN]pCFGFile 文件路径</param>///<returns>0表示成功，非0表示失败，请参见错误码定义</returns>
		public virtual int IVS_OCX_ImportDevCfgFile(string pDevCode, string pCFGFile)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_ImportDevCfgFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_ImportDevCfgFile( pDevCode, pCFGFile);
			return iRet;
		}		
        ///<summary>
        ///全量导出配置文件
        ///</summary>
        ///<param>[IN]pDevCode 设备标识</param>///<param>[IN]pCFGFilePath 配置文件保存路径</param>///<returns>0 成功，其他失败</returns>
		public virtual int IVS_OCX_ExportDevCfgFile(string pDevCode, string pCFGFilePath)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_ExportDevCfgFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_ExportDevCfgFile( pDevCode, pCFGFilePath);
			return iRet;
		}		
        ///<summary>
        ///单步快放
        ///</summary>
        ///<param>[IN]ulTVWallID 电视墙ID</param>///<param>[IN]lWndID 窗格ID</param>///<returns>0-成功，-1-失败</returns>
		public virtual int IVS_OCX_PlaybackFrameStepForwardTVWall(uint ulTVWallID, int lWndID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_PlaybackFrameStepForwardTVWall", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_PlaybackFrameStepForwardTVWall( ulTVWallID, lWndID);
			return iRet;
		}		
        ///<summary>
        ///删除巡更点位
        ///</summary>
        ///<param>[IN]pGuardPosInfo 巡更点信息 详见TVMS_GuardPosInfo </param>///<returns>成功返回IVS_SUCCEED，失败返回错误码 IVS_FAIL</returns>
		public virtual int IVS_OCX_DelGuardPos(string pGuardPosInfo)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_DelGuardPos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_DelGuardPos( pGuardPosInfo);
			return iRet;
		}		
        ///<summary>
        ///增加切换计划
        ///</summary>
        ///<param>[IN]pSwitchPlanInfo 定义详见TVMS_CameraSwitchPlanInfo </param>///<returns>成功返回0，失败返回错误码</returns>
		public virtual int IVS_OCX_AddCameraSwitchPlanTVWall(string pSwitchPlanInfo)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddCameraSwitchPlanTVWall", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_AddCameraSwitchPlanTVWall( pSwitchPlanInfo);
			return iRet;
		}		
        ///<summary>
        ///删除切换计划
        ///</summary>
        ///<param>[IN]ulTVWallID 电视墙ID</param>///<param>[IN]pCameraSwitchID 切换计划ID </param>///<returns>成功返回0，失败返回错误码</returns>
		public virtual int IVS_OCX_DelCameraSwitchPlanTVWall(uint ulTVWallID, string pCameraSwitchID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_DelCameraSwitchPlanTVWall", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_DelCameraSwitchPlanTVWall( ulTVWallID, pCameraSwitchID);
			return iRet;
		}		
        ///<summary>
        ///查询切换计划列表
        ///</summary>
        ///<returns>成功返回切换计划列表XML，参见TVMS_CameraSwitchPlanInfoList</returns>
		public virtual string IVS_OCX_GetCameraSwitchPlanListTVWall()
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetCameraSwitchPlanListTVWall", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetCameraSwitchPlanListTVWall();
			return iRet;
		}		
        ///<summary>
        ///查询切换计划
        ///</summary>
        ///<param>[IN]ulTVWallID 电视墙ID</param>///<param>[IN]pCameraSwitchID 切换计划ID </param>///<returns>成功返回切换计划信息，参见TVMS_CameraSwitchPlanInfo</returns>
		public virtual string IVS_OCX_GetCameraSwitchPlanTVWall(uint ulTVWallID, string pCameraSwitchID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetCameraSwitchPlanTVWall", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetCameraSwitchPlanTVWall( ulTVWallID, pCameraSwitchID);
			return iRet;
		}		
        ///<summary>
        ///查询切换计划
        ///</summary>
        ///<param>[IN]pCameraSwitchID 摄像机切换计划ID </param>///<returns>成功返回切换计划信息，参见TVMS_CameraSwitchPlanInfo</returns>
		public virtual string IVS_OCX_GetCameraSwitchInfo(string pCameraSwitchID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetCameraSwitchInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetCameraSwitchInfo( pCameraSwitchID);
			return iRet;
		}		
        ///<summary>
        ///用户加解锁
        ///</summary>
        ///<param>[IN]pDomainCode:域标识</param>///<param>[IN]ulUserID 用户ID</param>///<param>[IN]ulLock: 加解锁类型:0-解锁;1-加锁</param>///<returns>成功返回IVS_SUCCEED，失败返回错误码</returns>
		public virtual int IVS_OCX_LockUser(string pDomainCode, uint ulUserID, uint ulLock)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_LockUser", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_LockUser( pDomainCode, ulUserID, ulLock);
			return iRet;
		}		
        ///<summary>
        ///本地抓拍
        ///</summary>
        ///<param>[IN]lWndID:指定手动抓拍窗口
        ///IVS_LOCAL_SNAPSHOT_NO_SECLET_PANE：手动查找本地抓图
        ///窗口ID：预览或回放; 
        ///IVS_LOCAL_SNAPSHOT_FILE：本地文件</param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_LocalSnapshot(int lWndID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_LocalSnapshot", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_LocalSnapshot( lWndID);
			return iRet;
		}		
        ///<summary>
        ///平台录像抓拍
        ///</summary>
        ///<param>[IN]pCameraCode:摄像机编码</param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_PlatformSnapshot(string pCameraCode)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_PlatformSnapshot", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_PlatformSnapshot( pCameraCode);
			return iRet;
		}		
        ///<summary>
        ///查询抓拍列表
        ///</summary>
        ///<param>[IN]pQueryParam:查询条件XML</param>///<returns>成功返回图片列表XML，详见TVMS_PictureIndexList</returns>
		public virtual string IVS_OCX_GetSnapshotList(string pQueryParam)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetSnapshotList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetSnapshotList( pQueryParam);
			return iRet;
		}		
        ///<summary>
        ///图片下载
        ///</summary>
        ///<param>[IN]ulPictureID:图片索引ID</param>///<param>[IN]pFileName:文件本地存储路径</param>///<returns>0，成功，-2 图片不存在，其它失败</returns>
		public virtual int IVS_OCX_DownloadSnapshot(uint ulPictureID, string pFileName)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_DownloadSnapshot", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_DownloadSnapshot( ulPictureID, pFileName);
			return iRet;
		}		
        ///<summary>
        ///删除图片
        ///</summary>
        ///<param>[IN]pCameraCode:摄像机编码</param>///<param>[IN]ulPictureID:图片索引ID</param>///<returns>0，成功，-2 图片不存在，其它失败</returns>
		public virtual int IVS_OCX_DeleteSnapshot(string pCameraCode, uint ulPictureID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteSnapshot", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_DeleteSnapshot( pCameraCode, ulPictureID);
			return iRet;
		}		
        ///<summary>
        ///设置抓拍计划
        ///</summary>
        ///<param>[IN]pSnapshotPlan:抓拍计划信息，详见TVMS_CameraSnapshotPlan</param>///<returns>IVS_SUCCEED成功 ，其他错误码</returns>
		public virtual int IVS_OCX_SetSnapshotPlan(string pSnapshotPlan)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetSnapshotPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_SetSnapshotPlan( pSnapshotPlan);
			return iRet;
		}		
        ///<summary>
        ///查询抓拍计划
        ///</summary>
        ///<param>[IN]pCameraCode:摄像机编码</param>///<returns>抓拍计划信息XML</returns>
		public virtual string IVS_OCX_GetSnapshotPlan(string pCameraCode)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetSnapshotPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetSnapshotPlan( pCameraCode);
			return iRet;
		}		
        ///<summary>
        ///LOGO获取
        ///</summary>
        ///<param>[IN]ulLogoType:VMS_LOGO_LOGIN：登录界面logo，VMS_LOGO_I_SURE：国家图标，VMS_LOGO_IVS_VISION：IVS图标，VMS_LOGO_TOP_LEFT：行业图标，其它参考枚举定义</param>///<param>[IN]pLogoFile:LOGO文件路径,NULL则保存到默认路径 </param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_GetLogo(uint ulLogoType, string pLogoFile)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetLogo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_GetLogo( ulLogoType, pLogoFile);
			return iRet;
		}		
        ///<summary>
        ///LOGO上传
        ///</summary>
        ///<param>[IN]ulLogoType:VMS_LOGO_LOGIN：登录界面logo，VMS_LOGO_I_SURE：国家图标，VMS_LOGO_IVS_VISION：IVS图标，VMS_LOGO_TOP_LEFT：行业图标，其它参考枚举定义</param>///<param>[IN]pLogoFile:LOGO文件路径 </param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_UploadLogo(uint ulLogoType, string pLogoFile)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_UploadLogo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_UploadLogo( ulLogoType, pLogoFile);
			return iRet;
		}		
        ///<summary>
        ///获取法律声明信息
        ///</summary>
        ///<param>[IN]pLanguageType:语言类型( zh_cn,en)</param>///<returns>返回法律声明字符串 。成功，其它失败</returns>
		public virtual string IVS_OCX_GetStatement(string pLanguageType)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetStatement", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetStatement( pLanguageType);
			return iRet;
		}		
        ///<summary>
        ///上传法律声明
        ///</summary>
        ///<param>[IN]pLanguageType:语言类型( zh_cn,en)</param>///<param>[IN]pStatementFile 输入参数，法律声明文件路径</param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_UploadStatement(string pLanguageType, string pStatementFile)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_UploadStatement", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_UploadStatement( pLanguageType, pStatementFile);
			return iRet;
		}		
        ///<summary>
        ///设置窗格告警状态
        ///</summary>
        ///<param>[IN]ulWndID:窗口ID</param>///<param>[IN]ulWarnState:告警状态(0没有告警 1自闭 2打马赛克 3告警)</param>///<param>[IN]ulWarnSeconds:闭幕时间，秒单位</param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_SetWarnState(uint ulWndID, uint ulWarnState, uint ulWarnSeconds)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetWarnState", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_SetWarnState( ulWndID, ulWarnState, ulWarnSeconds);
			return iRet;
		}		
        ///<summary>
        ///启动平台录像
        ///</summary>
        ///<param>[IN]pCameraCode:摄像机编码</param>///<param>[IN]ulRecordTime:录像时长</param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_StartPlatformRecord(string pCameraCode, uint ulRecordTime)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartPlatformRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StartPlatformRecord( pCameraCode, ulRecordTime);
			return iRet;
		}		
        ///<summary>
        ///停止平台录像
        ///</summary>
        ///<param>[IN]pCameraCode:摄像机编码</param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_StopPlatformRecord(string pCameraCode)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopPlatformRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StopPlatformRecord( pCameraCode);
			return iRet;
		}		
        ///<summary>
        ///启动PU录像
        ///</summary>
        ///<param>[IN]pCameraCode:摄像机编码</param>///<param>[IN]ulRecordTime:录像时长</param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_StartPURecord(string pCameraCode, uint ulRecordTime)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartPURecord", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StartPURecord( pCameraCode, ulRecordTime);
			return iRet;
		}		
        ///<summary>
        ///停止PU录像
        ///</summary>
        ///<param>[IN]pCameraCode:摄像机编码</param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_StopPURecord(string pCameraCode)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopPURecord", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StopPURecord( pCameraCode);
			return iRet;
		}		
        ///<summary>
        ///启动摄像机报警输出
        ///</summary>
        ///<param>[IN]pAlarmOutCode:报警输出编码</param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_StartAlarmOut(string pAlarmOutCode)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartAlarmOut", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StartAlarmOut( pAlarmOutCode);
			return iRet;
		}		
        ///<summary>
        ///停止摄像机报警输出
        ///</summary>
        ///<param>[IN]pAlarmOutCode:报警输出编码</param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_StopAlarmOut(string pAlarmOutCode)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopAlarmOut", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StopAlarmOut( pAlarmOutCode);
			return iRet;
		}		
        ///<summary>
        ///设置备份配置
        ///</summary>
        ///<param>[IN]pBackupXml:VMS_CameraBackupConfig结构体XML</param>///<returns>0 成功，其它失败</returns>
		public virtual int IVS_OCX_SetCameraBackupConfig(string pBackupXml)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetCameraBackupConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_SetCameraBackupConfig( pBackupXml);
			return iRet;
		}		
        ///<summary>
        ///查询备份配置
        ///</summary>
        ///<param>[IN]pCameraCode:摄像机编码</param>///<returns>返回VMS_CameraBackupConfig结构体XML</returns>
		public virtual string IVS_OCX_GetCameraBackupConfig(string pCameraCode)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetCameraBackupConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetCameraBackupConfig( pCameraCode);
			return iRet;
		}		
        ///<summary>
        ///改变画面窗格类型
        ///</summary>
        ///<param>[IN]ulWindID 窗格ID</param>///<param>[IN]ulTyle 窗格类型 0：普通窗格 1：报警窗格</param>///<returns>0 成功，-1 失败</returns>
		public virtual int IVS_OCX_SetWndType(uint ulWindID, uint ulTyle)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetWndType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_SetWndType( ulWindID, ulTyle);
			return iRet;
		}		
        ///<summary>
        ///删除报警窗格
        ///</summary>
        ///<param>[IN]ulWindID 窗格ID</param>///<returns>0 成功，-1 失败</returns>
		public virtual int IVS_OCX_DeleteAlarmWnd(uint ulWindID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteAlarmWnd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_DeleteAlarmWnd( ulWindID);
			return iRet;
		}		
        ///<summary>
        ///设置电视墙窗口布局
        ///</summary>
        ///<param>[IN]ulTVWallID 电视墙ID</param>///<returns>0 成功，-1 失败</returns>
		public virtual int IVS_OCX_SetTVWallWndLayout(uint ulTVWallID)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetTVWallWndLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_SetTVWallWndLayout( ulTVWallID);
			return iRet;
		}		
        ///<summary>
        ///设置电视墙窗格状态
        ///</summary>
        ///<param>[IN]ulTVWallID 电视墙ID 
        ///[IN]ulPaneID 窗格ID
        ///[IN]ulPaneStatus 窗格状态：5、6、9、13、16、25、36、64</param>///<returns>0 成功，-1 失败</returns>
		public virtual int IVS_OCX_SetTVWallPaneStatus(uint ulTVWallID, uint ulPaneID, uint ulPaneStatus)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetTVWallPaneStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_SetTVWallPaneStatus( ulTVWallID, ulPaneID, ulPaneStatus);
			return iRet;
		}		
        ///<summary>
        ///获取告警联动前端帮助信息
        ///</summary>
        ///<param>[IN]pAlarmInCode:告警入侵编码</param>///<param>[IN]pAlarmType 告警类型：火警、盗警、急警、劫警、紧急呼救、其他业务告警。参见VMS_交通行业通用枚举定义.h</param>///<returns>返回TVMS_HelpRelInfoGetResult  xml格式，</returns>
		public virtual string IVS_OCX_GetHelpInfoText(string pAlarmInCode, string pAlarmType)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetHelpInfoText", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetHelpInfoText( pAlarmInCode, pAlarmType);
			return iRet;
		}		
        ///<summary>
        ///设置语言
        ///</summary>
        ///<param>[IN]pLanguage 语言类型定义详见结构体TMultilanguage的XML格式</param>///<returns>0:成功  1：失败。</returns>
		public virtual int IVS_OCX_SetLanguage(string pLanguage)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_SetLanguage( pLanguage);
			return iRet;
		}		
        ///<summary>
        ///发现设备
        ///</summary>
        ///<param>[IN]pSearchInfo 定义详情为SearchInfo.xml中TSearchInfo</param>///<returns>0:成功  1：失败。</returns>
		public virtual int IVS_OCX_StartSearchDevice(string pSearchInfo)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartSearchDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StartSearchDevice( pSearchInfo);
			return iRet;
		}		
        ///<summary>
        ///停止设备发现
        ///</summary>
        ///<param>[IN]pSearchInfo 定义详情为SearchInfo.xml中TSearchInfo</param>///<returns>0:成功  1：失败。</returns>
		public virtual int IVS_OCX_StopSearchDevice(string pSearchInfo)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopSearchDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int iRet = ocx.IVS_OCX_StopSearchDevice( pSearchInfo);
			return iRet;
		}		
        ///<summary>
        ///设备认证
        ///</summary>
        ///<param>[IN]pVerifyInfo 定义详情为SearchInfo.xml中TVerifyRequest</param>///<returns>认证状态：成功 1：失败。</returns>
		public virtual string IVS_OCX_VerifyDevice(string pVerifyInfo)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_VerifyDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_VerifyDevice( pVerifyInfo);
			return iRet;
		}		
        ///<summary>
        ///查询设备日志
        ///</summary>
        ///<param>[IN]pQueryXml 查询条件除登录会话标志，操作者所属域标识，创建日志时间范围，其他条件均可能筛选查询条件定义详情为”WatchLogServer.xml”中TWatchLogQuery </param>///<returns>设备日志XML</returns>
		public virtual string IVS_OCX_GetDevLog(string pQueryXml)
		{    
			
 			if(ocx==null )
			{
               throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDevLog", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string iRet = ocx.IVS_OCX_GetDevLog( pQueryXml);
			return iRet;
		}		
		#endregion
    }
}
