/*
 * Forwards IVS control requests to the ocx field and passes its results back unchanged. The
 * requests cover watermark alarms, local and backup playback, device capability, the network
 * keyboard, cross-domain record policy and plans, user sign-out, image encryption, salted SHA-256
 * hashing and TV wall ability. Every method writes an entry log with its arguments, calls the
 * matching ocx method, writes a leave log, calls LeaveOcxMethod(this) and returns. If the try
 * block throws, the exception is logged, LeaveOcxMethod(this) still runs, and a fallback is
 * returned instead of the exception. The fallback is GetDefaultValue for the return type, except
 * in the image encryption flag setter, which returns 1.
 */
using System;
using JALLATIX.EIVS.CoreService;
using System.Security;
namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper
    {
        #region IVS_OCX 接口实现
        /**
         * 停止数字水印报警
         * @param pCancelInfo         停止数字水印报警结构体:<Args><WndID>OCX窗口ID</WndID></Args>
         * @remarks                   停止数字水印报警。
         * @retval                    0:成功 非0:错误码
         */
        public int IVS_OCX_WatermarkAlarmCancel(string pCancelInfo)
        {
            // The logging, the ocx call and LeaveOcxMethod all sit in one try block. An exception
            // from any of them lands in the catch below instead of reaching the caller, and the
            // same shape repeats in every wrapper in this class.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_WatermarkAlarmCancel:{0},", pCancelInfo);
                // The cancel XML is passed through as given; nothing here parses it or checks the
                // window ID. The ocx result (0 on success, as the header says) comes back to the
                // caller unmodified.
                int result = ocx.IVS_OCX_WatermarkAlarmCancel(pCancelInfo);
                LogService.DebugFormatted("Leave IVS_OCX_WatermarkAlarmCancel:{0}", result);
                // LeaveOcxMethod comes after the leave log and just before the return. The catch
                // path calls it as well, so a failure in the ocx call or in either log line still
                // reaches it before the method returns a value.
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                // Logging the exception object keeps its type and stack trace in the log. The
                // exception is then swallowed, so this log entry is the only place the failure's
                // details survive.
                LogService.Error(e);
                LeaveOcxMethod(this);
                // The caller receives whatever GetDefaultValue produces for int, cast back to int.
                // A failed call therefore shows up to the caller only as that number, and only the
                // log tells it apart from a normal return.
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /**
         * 查询数字水印报警列表
         * @param pQueryXml         数字水印报警查询结构体:<Args><WndID>OCX窗口ID</WndID></Args>
         * @remarks                 数字水印报警查询结构体。
         * @retval                  数字水印报警列表信息字符串：pCancelInfo,detail=<![CDATA[内容编码 %XMLTEXT% 的原字符串]]>
         */
        public string IVS_OCX_QueryWatermarkAlarmList(string pQueryXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_QueryWatermarkAlarmList:{0},", pQueryXml);
                // The list string comes back from ocx unaltered, including any wrapped detail
                // text. The whole string is also written to the debug log, so large result lists
                // make large log lines.
                string result = ocx.IVS_OCX_QueryWatermarkAlarmList(pQueryXml);
                LogService.DebugFormatted("Leave IVS_OCX_QueryWatermarkAlarmList:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                // The string wrappers differ from the int wrappers only in asking GetDefaultValue
                // for typeof(string) and casting the result to string. The caller gets that value
                // in place of the exception.
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /**
         * 获取窗口ID
         * @param ulTVWallID        电视墙ID
         * @param ulPaneID          分割号
         * @remarks                 获取窗口ID。
         * @return                  string 窗口ID
         */
        public string IVS_OCX_GetPaneWndID(uint ulTVWallID, uint ulPaneID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetPaneWndID:{0},{1},", ulTVWallID, ulPaneID);
                // Both IDs are unsigned, so no negative value can be passed through this method.
                // They go to ocx in the same order they arrive: TV wall first, pane number second.
                // The window ID string comes back as ocx produced it.
                string result = ocx.IVS_OCX_GetPaneWndID(ulTVWallID, ulPaneID);
                LogService.DebugFormatted("Leave IVS_OCX_GetPaneWndID:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /**
         * 回放本地视频文件
         * @param lWndID			窗口ID
         * @param pFileName			文件名
         * @param pPlaybackParam    回放控制参数
         * @remarks					回放本地视频文件。
         * @retval					0:成功 非0:错误码
         */
        public int IVS_OCX_StartLocalPlayBack(int lWndID, string pFileName, string pPlaybackParam)
        {
            try
            {
                // The entry log records the window ID, the full file name and the playback
                // parameter string. This leaves a trace of which local file was opened in which
                // window.
                LogService.DebugFormatted("Enter IVS_OCX_StartLocalPlayBack:{0},{1},{2},", lWndID, pFileName, pPlaybackParam);
                // Arguments go to ocx in the order window, file name, playback parameters. This
                // method does not check that the file exists or that the window is free; ocx
                // decides, and its integer status is returned.
                int result = ocx.IVS_OCX_StartLocalPlayBack(lWndID, pFileName, pPlaybackParam);
                LogService.DebugFormatted("Leave IVS_OCX_StartLocalPlayBack:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
         * 停止本地文件回放
         * @param lWndID			窗口ID
         * @remarks					停止本地文件回放。
         * @retval					0:成功 非0:错误码
         */
        public int IVS_OCX_StopLocalPlayBack(int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopLocalPlayBack:{0},", lWndID);
                // Stopping takes only the window ID, the same lWndID given to
                // IVS_OCX_StartLocalPlayBack. This method keeps no record of which windows are
                // playing, so a stop for any window ID is forwarded as it is.
                int result = ocx.IVS_OCX_StopLocalPlayBack(lWndID);
                LogService.DebugFormatted("Leave IVS_OCX_StopLocalPlayBack:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
         * 设备能力集查询
         * @param lCapabilityType	能力集查询类型，当前仅支持以下类型：
         *							OCX_CAPABILITY_CU_SUPPORT_TYPE = 2,
         *							OCX_CAPABILITY_PARAM_EXTEND = 3,
         * @param pDevCode			设备编码
         * @remarks					设备能力集查询。
         * @retval					设备能力集信息字符串
         */
        public string IVS_OCX_GetDeviceCapability(int lCapabilityType, string pDevCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDeviceCapability:{0},{1},", lCapabilityType, pDevCode);
                // lCapabilityType is forwarded as a plain int with no range check here. Values
                // other than the two types named in the header still reach ocx, and whatever
                // string ocx returns is passed back.
                string result = ocx.IVS_OCX_GetDeviceCapability(lCapabilityType, pDevCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetDeviceCapability:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /**
         * 启动网络键盘服务
         * @param ulNetKeyBoardVendor		网络键盘厂商枚举值
         * @param ulPort					网络键盘监听端口
         * @remarks							启动网络键盘服务
         * @retval							0:成功 非0:错误码
         */
        public int IVS_OCX_StartNetKeyBoard(uint ulNetKeyBoardVendor, uint ulPort)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartNetKeyBoard:{0},{1},", ulNetKeyBoardVendor, ulPort);
                // The vendor value and the listening port are both unsigned and are forwarded in
                // that order. This method does not check that the port lies within the usual port
                // range.
                int result = ocx.IVS_OCX_StartNetKeyBoard(ulNetKeyBoardVendor, ulPort);
                LogService.DebugFormatted("Leave IVS_OCX_StartNetKeyBoard:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
         * 停止网络键盘服务
         * @remarks					停止网络键盘服务
         * @retval					0:成功 非0:错误码
         */
        public int IVS_OCX_StopNetKeyBoard()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopNetKeyBoard");
                // The method takes no arguments, so the entry log has no placeholders. Only the
                // leave log carries data: the integer status returned by ocx.
                int result = ocx.IVS_OCX_StopNetKeyBoard();
                LogService.DebugFormatted("Leave IVS_OCX_StopNetKeyBoard:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
         * 设置网络键盘服务监听端口
         * @remarks					设置网络键盘服务监听端口
         * @retval					0:成功 非0:错误码
         */
        public int IVS_OCX_SetNetKeyBoardPort(uint ulPort)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetNetKeyBoardPort:{0},", ulPort);
                // The new port is forwarded unsigned and unchecked. This method does not check
                // whether the keyboard service was started first, so the call goes through in
                // either state.
                int result = ocx.IVS_OCX_SetNetKeyBoardPort(ulPort);
                LogService.DebugFormatted("Leave IVS_OCX_SetNetKeyBoardPort:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
         * 获取摄像机预案信息
         * @remarks					获取摄像机预案信息
         * @retval					摄像机预案信息字符串
         */
        public string IVS_OCX_GetCameraPlanInfo(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCameraPlanInfo:{0},", pReqXml);
                // The request XML and the returned plan information both appear in the debug log.
                // Both strings pass through unchanged in either direction.
                string result = ocx.IVS_OCX_GetCameraPlanInfo(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetCameraPlanInfo:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /**
         * 设置级联智能录像策略
         * @remarks					设置级联智能录像策略
         * @retval					0:成功 非0:错误码
         */
        public int IVS_OCX_SetExDomainRecordPolicy(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetExDomainRecordPolicy:{0},", pReqXml);
                // Setting the cross-domain record policy returns an integer status. The matching
                // getter below returns the policy as a string, so the two calls differ in result
                // type.
                int result = ocx.IVS_OCX_SetExDomainRecordPolicy(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_SetExDomainRecordPolicy:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
         * 获取级联智能录像策略
         */
        public string IVS_OCX_GetExDomainRecordPolicy(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetExDomainRecordPolicy:{0},", pReqXml);
                // The policy request XML is forwarded unchanged. The policy string from ocx is
                // logged and returned; on exception the caller gets the string fallback from
                // GetDefaultValue.
                string result = ocx.IVS_OCX_GetExDomainRecordPolicy(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetExDomainRecordPolicy:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /**
         * 添加级联录像计划
         * @retval			  返回值 返回级联域添加返回的计划ID
         */
        public string IVS_OCX_AddExDomainRecordPlan(string pRecordPlanXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddExDomainRecordPlan:{0},", pRecordPlanXml);
                // The result is the plan ID string produced by ocx, logged and then returned. On
                // exception the caller receives the string fallback in place of an ID.
                string result = ocx.IVS_OCX_AddExDomainRecordPlan(pRecordPlanXml);
                LogService.DebugFormatted("Leave IVS_OCX_AddExDomainRecordPlan:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /**
         * 修改级联录像计划
         */
        public string IVS_OCX_ModExDomainRecordPlan(string pRecordPlan)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModExDomainRecordPlan:{0},", pRecordPlan);
                // Unlike most setters in this class, modifying a plan returns a string from ocx
                // rather than an int status. Callers must read that string to learn the outcome.
                string result = ocx.IVS_OCX_ModExDomainRecordPlan(pRecordPlan);
                LogService.DebugFormatted("Leave IVS_OCX_ModExDomainRecordPlan:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /**
         * 删除级联录像计划
         */
        public string IVS_OCX_DelExDomainRecordPlan(string pDelRecPlanXML)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DelExDomainRecordPlan:{0},", pDelRecPlanXML);
                // Deleting a plan also returns a string from ocx. The delete XML is forwarded
                // unchanged and is not parsed in this method.
                string result = ocx.IVS_OCX_DelExDomainRecordPlan(pDelRecPlanXML);
                LogService.DebugFormatted("Leave IVS_OCX_DelExDomainRecordPlan:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /**
         * 查询级联录像计划(PUID级联)
         */
        public string IVS_OCX_GetExDomainRecordPlan(string pRecordPlanListReq)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetExDomainRecordPlan:{0},", pRecordPlanListReq);
                // The plan list request is forwarded as given. The result string, which can be
                // long, is written whole to the debug log before it is returned.
                string result = ocx.IVS_OCX_GetExDomainRecordPlan(pRecordPlanListReq);
                LogService.DebugFormatted("Leave IVS_OCX_GetExDomainRecordPlan:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /**
         * 检查新版本
         * @remarks					检查新版本
         * @retval					新版本信息字符串
         */
        public string IVS_OCX_CheckNewVersion(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_CheckNewVersion:{0},", pReqXml);
                // The version check request goes straight to ocx. The returned version information
                // string is logged and handed back without any comparison being made here.
                string result = ocx.IVS_OCX_CheckNewVersion(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_CheckNewVersion:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /**
         * 设置设备布撤防
         * @remarks					设置设备布撤防
         * @retval					0:成功 非0:错误码
         */
        public int IVS_OCX_SetDeviceGuard(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetDeviceGuard:{0},", pReqXml);
                // Arming or disarming is carried entirely in the request XML; this method does not
                // inspect it. The integer status from ocx is returned unchanged.
                int result = ocx.IVS_OCX_SetDeviceGuard(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_SetDeviceGuard:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
         * 设置CU的log文件和解码器的log文件路径
         * @remarks					设置CU的log文件和解码器的log文件路径
         * @retval					0:成功 非0:错误码
         */
        public int IVS_OCX_SetLogPath(string pLogPath)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetLogPath:{0},", pLogPath);
                // The path string is passed through without normalisation or an existence check.
                // It is logged before the call, so the requested path is recorded even if ocx
                // rejects it.
                int result = ocx.IVS_OCX_SetLogPath(pLogPath);
                LogService.DebugFormatted("Leave IVS_OCX_SetLogPath:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
        * 通过角色踢级联域中的用户下线
        * @remarks					通过角色踢级联域中的用户下线
        * @retval					0:成功 非0:错误码
        */
        public int IVS_OCX_SignOutUserByRole(string pDomainCode, uint ulRoleID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SignOutUserByRole:{0},{1},", pDomainCode, ulRoleID);
                // The domain code and the unsigned role ID go to ocx in that order, and the
                // integer status is returned.
                int result = ocx.IVS_OCX_SignOutUserByRole(pDomainCode, ulRoleID);
                LogService.DebugFormatted("Leave IVS_OCX_SignOutUserByRole:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /**
        * 开始备份录像回放
        * @remarks					开始备份录像回放
        * @retval					0:成功 非0:错误码
        */
        public int IVS_OCX_StartBackupPlayBack(string pDomainCode, string pNVRCode, string pCameraCode, string pPlaybackParam, int lWndID)
        {
            try
            {
                // All five arguments are logged in the order they are passed, with the window ID
                // last, which differs from the local playback wrapper where the window ID comes
                // first.
                LogService.DebugFormatted("Enter IVS_OCX_StartBackupPlayBack:{0},{1},{2},{3},{4},", pDomainCode, pNVRCode, pCameraCode, pPlaybackParam, lWndID);
                // The domain, NVR, camera and playback parameter strings are forwarded unchanged.
                // This method does not check that the camera belongs to the named NVR.
                int result = ocx.IVS_OCX_StartBackupPlayBack(pDomainCode, pNVRCode, pCameraCode, pPlaybackParam, lWndID);
                LogService.DebugFormatted("Leave IVS_OCX_StartBackupPlayBack:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
		 * 停止备份录像回放
		 * @param[in]  lWndID 窗口ID
		 * @remarks				停止回放。停止当前正在进行的播放。
		 * @retval		0:成功 非0:错误码
		 */
        public int IVS_OCX_StopBackupPlayBack(int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopBackupPlayBack:{0},", lWndID);
                // Only the window ID is needed to stop. As with local playback, this method keeps
                // no state tying the stop to a prior start.
                int result = ocx.IVS_OCX_StopBackupPlayBack(lWndID);
                LogService.DebugFormatted("Leave IVS_OCX_StopBackupPlayBack:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /**
         * 显示即时回放工具栏条
         * @param    ulWndID	窗口ID
         * @param    ulStyle	样式(0 无对话框 1 显示对话框)
         * @remarks					数据回放操作 
         * @retval					0 成功 非0 失败
         */
        public int IVS_OCX_ShowInstantReplayBar(uint ulWndID, uint ulStyle)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ShowInstantReplayBar:{0},{1},", ulWndID, ulStyle);
                // ulStyle is forwarded unchecked. Values other than the 0 and 1 described in the
                // header still reach ocx, and the integer status comes back as it is.
                int result = ocx.IVS_OCX_ShowInstantReplayBar(ulWndID, ulStyle);
                LogService.DebugFormatted("Leave IVS_OCX_ShowInstantReplayBar:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
         * 获取摄像机缩略图
         * @param pCameraCode  摄像机编码
         * @remarks					实时视频操作 
         * @retval					缩略图信息字符串
         */
        public string IVS_OCX_GetCameraThumbnail(string pCameraCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCameraThumbnail:{0},", pCameraCode);
                // The camera code is forwarded as given. The thumbnail information string is
                // logged in full and returned.
                string result = ocx.IVS_OCX_GetCameraThumbnail(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetCameraThumbnail:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /**
         * 获取告警抓拍图片列表
         * @param pQueryParam   查询参数
         * @remarks					实时视频操作 
         * @retval					图片列表xml
         */
        public string IVS_OCX_GetAlarmSnapshotList(string pQueryParam)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetAlarmSnapshotList:{0},", pQueryParam);
                // The query parameters pass through unchanged, and the snapshot list XML from ocx
                // is returned without being parsed here.
                string result = ocx.IVS_OCX_GetAlarmSnapshotList(pQueryParam);
                LogService.DebugFormatted("Leave IVS_OCX_GetAlarmSnapshotList:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /**
         * 通过UserID踢用户下线
         * @param domainCode  平台域标识
         * @param userID	UserID
         * @retval					0 成功 非0 失败
         */
        public int IVS_OCX_SignOutUserByIDNotify(string domainCode, uint userID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SignOutUserByIDNotify:{0},", domainCode, userID);
                // The domain code and the unsigned user ID are forwarded in that order, and the
                // integer status from ocx is returned.
                int result = ocx.IVS_OCX_SignOutUserByIDNotify(domainCode, userID);
                LogService.DebugFormatted("Leave IVS_OCX_SignOutUserByIDNotify:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
         * 通过角色踢级联域中的用户下线
         * @param domainCode  平台域标识
         * @param roleID	角色ID
         * @retval					0 成功 非0 失败
         */
        public int IVS_OCX_SignOutUserByRoleNotify(string domainCode, uint roleID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SignOutUserByRoleNotify:{0},", domainCode, roleID);
                // This and the non-notify variant above send the same kinds of argument, a domain
                // code and a role ID, but each calls its own ocx method.
                int result = ocx.IVS_OCX_SignOutUserByRoleNotify(domainCode, roleID);
                LogService.DebugFormatted("Leave IVS_OCX_SignOutUserByRoleNotify:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
         * 获取最近一次登录SC的信息
         * @retval					最近一次登录信息字符串
         */
        public string IVS_OCX_GetLastLoginInfo()
        {
            try
            {
                // This logs at Info rather than Debug level. Neither log line includes the
                // returned login information, which goes only to the caller.
                LogService.InfoFormatted("Enter IVS_OCX_GetLastLoginInfo");
                string result = ocx.IVS_OCX_GetLastLoginInfo();
                LogService.InfoFormatted("Leave IVS_OCX_GetLastLoginInfo");
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /**
         * 获取当前登陆平台类型
         * @param   domainCode  域ID（域的唯一标识）
         * @retval					平台类型字符串
         */
        public string IVS_OCX_GetPlatformType(string domainCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetPlatformType:{0},", domainCode);
                // The domain code is forwarded, and the platform type string is logged and
                // returned unchanged.
                string result = ocx.IVS_OCX_GetPlatformType(domainCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetPlatformType:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /**
         * 设置是否可以进度条传输多媒体码流
         * @param   progressionTransmit  true表示允许lHandle上的数据在进度条传输下传输，false 表示停用 lHandle上的数据的进度条传输。
         * @param   domainCode  表示该顺序号的连接（用户的登录会话）的域ID
         * @retval					0 成功 非0 失败
         */
        public int IVS_OCX_SetProgressionTransmit(bool progressionTransmit, string domainCode)
        {
            try
            {
                // Both the flag and the domain code are logged at Info level. They go to ocx in
                // the order flag first, domain second, which is the order the wrapper receives
                // them.
                LogService.InfoFormatted("Enter IVS_OCX_SetProgressionTransmit:{0},{1}", progressionTransmit, domainCode);
                int result = ocx.IVS_OCX_SetProgressionTransmit(progressionTransmit, domainCode);
                LogService.InfoFormatted("Leave IVS_OCX_SetProgressionTransmit:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /**
         * 查询图片加密使能标志
         * @retval					成功：0 失败：返回的是错误码
         */
        public int IVS_OCX_QueryImageEncryptEnableFlag()
        {
            try
            {
                LogService.InfoFormatted("Enter IVS_OCX_QueryImageEncryptEnableFlag");
                // No arguments are needed. The integer from ocx is logged at Info level and
                // returned as is.
                int result = ocx.IVS_OCX_QueryImageEncryptEnableFlag();
                LogService.InfoFormatted("Leave IVS_OCX_QueryImageEncryptEnableFlag:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /**
         * 修改图片加密使能标志
         * @param   isEnabled        0：表示图片加密开关禁用，1：表示图片加密开关启用
         * @retval		成功：0 失败：非0值
         */
        public int IVS_OCX_ModifyImageEncryptEnableFlag(int isEnabled)
        {
            try
            {
                // The entry log omits isEnabled. The value is forwarded unchecked, so numbers
                // other than 0 and 1 also reach ocx.
                LogService.InfoFormatted("Enter IVS_OCX_ModifyImageEncryptEnableFlag");
                int result = ocx.IVS_OCX_ModifyImageEncryptEnableFlag(isEnabled);
                LogService.InfoFormatted("Leave IVS_OCX_ModifyImageEncryptEnableFlag:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                // This catch returns the literal 1 instead of GetDefaultValue, so an exception
                // here always reaches the caller as a non-zero value, which the header treats as
                // failure.
                return 1;
            }
        }
        /**
         * OCX将pszPlain进行sha256加密转为16进制显示返回
         * @param  pszPlain 要求加密的字符串明文，须以ascii字符编码格式表达
         * @param  pszRandomSalt 当前缓冲区中的随机数
         * @retval					加密后的字符串 
         */
        public string IVS_OCX_Sha256HexEncodeEx(string pszPlain, string pszRandomSalt)
        {
            try
            {
                // Neither log line carries the arguments or the result, so the plain text, the
                // salt and the hex digest stay out of the log.
                LogService.DebugFormatted("Enter IVS_OCX_Sha256HexEncodeEx");
                // Plain text and salt go to ocx in that order. This method neither fetches nor
                // caches a salt; the caller supplies it, for example from IVS_OCX_GetRandomSalt.
                string result = ocx.IVS_OCX_Sha256HexEncodeEx(pszPlain, pszRandomSalt);
                LogService.DebugFormatted("Leave IVS_OCX_Sha256HexEncodeEx");
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /**
        * 获取随机数
        */
        public string IVS_OCX_GetRandomSalt()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRandomSalt");
                // The salt string is returned without being logged or kept by this method. Each
                // call goes to ocx again.
                string result = ocx.IVS_OCX_GetRandomSalt();
                LogService.DebugFormatted("Leave IVS_OCX_GetRandomSalt");
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /**
         * 修改传输协议
         * @param pDevInfoList 设备列表信息
         * @retval		成功：0 失败：非0值
         */
        public int IVS_OCX_ModifyTransProtocol(string pDevInfoList)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyTransProtocol:{0},", pDevInfoList);
                // The device list string is forwarded unchanged, and its protocol content is not
                // checked here. The integer status from ocx is returned.
                int result = ocx.IVS_OCX_ModifyTransProtocol(pDevInfoList);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyTransProtocol:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /**
         * 查询解码器相关电视墙情况
         * @param[in]  pDecoderID		解码器ID
         * @remarks						查询解码器相关电视墙情况
         * @retval						0:成功 ers:错误码
         */
        public int IVS_OCX_GetTVWallAbility(string pDecoderID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetTVWallAbility:{0},", pDecoderID);
                // The result is only an integer status, so this wrapper hands back no wall details
                // itself. The decoder ID is forwarded as given.
                int result = ocx.IVS_OCX_GetTVWallAbility(pDecoderID);
                LogService.DebugFormatted("Leave IVS_OCX_GetTVWallAbility:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }


        #endregion 
    }
}
