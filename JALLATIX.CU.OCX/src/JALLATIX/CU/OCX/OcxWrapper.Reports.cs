/*
 * Exposes playback bookmarks, OMU reports, device-group remarks, alarm-linkage rules and SD-card
 * watermark checks of the player control by passing each call through to the ocx field. Every
 * method takes the same path: it logs its arguments on entry with LogService.DebugFormatted, calls
 * the matching ocx method, logs the result, calls LeaveOcxMethod(this) and returns the result
 * unchanged. Any exception raised in that try block is caught and logged with LogService.Error.
 * The method then calls LeaveOcxMethod(this) again and returns GetDefaultValue for its return
 * type. No method checks, parses or caches the strings it carries.
 */
using log4net;
using System;
using System.ServiceModel;
using System.Windows.Forms;
using AxIVS_OCXPlayer;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper
    {
        #region IVS_OCXPlayer_Ocx_Control 方法

        #region 平台回放

        /// <summary>
        /// 查询移动侦测片断
        /// </summary>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <param name="pStartTime">开始时间</param>
        /// <param name="pEndTime">结束时间</param>
        /// <param name="lFromIndex">起始位置</param>
        /// <param name="lToIndex">结束位置</param>
        /// <returns>对应移动侦测片断信息，具体格式见附录xml格式定义章节。失败则返回NULL</returns>
        public string IVS_OCX_GetMotionRangeDataPlatform(string pCameraCode, string pStartTime, string pEndTime, int lFromIndex, int lToIndex)
        {
            // The wrapper does not check the time strings or the index range. Whatever the control
            // does with unparseable times, or with lFromIndex greater than lToIndex, is exactly
            // what the caller gets back.
            try
            {
                // All five arguments are logged before the control is called. The debug log
                // therefore keeps the exact request even when the call that follows throws.
                LogService.DebugFormatted("Enter IVS_OCX_GetMotionRangeDataPlatform:{0},{1},{2},{3},{4},", pCameraCode, pStartTime, pEndTime, lFromIndex, lToIndex);
                // The result string goes back to the caller unchanged. A null from the control is
                // logged and returned as is; only a thrown exception switches to the fallback
                // below.
                string res = ocx.IVS_OCX_GetMotionRangeDataPlatform(pCameraCode, pStartTime, pEndTime, lFromIndex, lToIndex);
                LogService.DebugFormatted("Leave IVS_OCX_GetMotionRangeDataPlatform:{0}", res);
                // LeaveOcxMethod runs after the result is logged and before the return. The catch
                // block repeats the call, so both exits of the method pass through it.
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                // Catching Exception covers every failure in the try block. That includes one
                // thrown by the logging or LeaveOcxMethod calls there, in which case
                // LeaveOcxMethod is reached a second time here.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The fallback comes from GetDefaultValue rather than a literal. A caller cannot
                // tell a caught exception from a control result that happens to equal that value.
                return (string)GetDefaultValue(typeof(string));
            }
        }		

        // [begin]章节/录像列表上自动添加录像字段
        /// <summary>
        /// 备份库添加关键帧：只能备份库BUG
        /// </summary>
        /// <param name="pDomainCode">域编码</param>
        /// <param name="pNVRCode">NVR编码</param>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <param name="pBookmarkName">名称:UTF-8编码格式，不超过128个字符</param>
        /// <param name="pBookmarkTime">当前时间：格式如：yyyy-MM-ddTHH:mm:ss，例如：2013-05-06T11:22:00，表示桌面的年月日小时分秒</param>
        /// <returns>
        /// 0：成功;
        /// HW_PLAYER_ERROR	通用错误码
        /// HW_PLAYER_BOOKMARK_FULL    关键帧满（不能超过200个）
        /// 错误码的宏定义值，具体参考<不同错误码的宏定义值>
        /// </returns>
        public int IVS_OCX_AddBookmarkForBackup(string pDomainCode, string pNVRCode, string pCameraCode, string pBookmarkName, string pBookmarkTime)
        {
            // The bookmark name and time are forwarded as given. The length and format limits in
            // the doc comment are not checked here, so a violation shows up only in the control's
            // return code.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddBookmarkForBackup:{0},{1},{2},{3},{4},", pDomainCode, pNVRCode, pCameraCode, pBookmarkName, pBookmarkTime);
                // The control's int status is returned unchanged. Non-zero error codes, such as
                // the bookmark-full code, reach the caller directly rather than as exceptions.
                int res = ocx.IVS_OCX_AddBookmarkForBackup(pDomainCode, pNVRCode, pCameraCode, pBookmarkName, pBookmarkTime);
                LogService.DebugFormatted("Leave IVS_OCX_AddBookmarkForBackup:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // If GetDefaultValue yields 0 for int, this fallback equals the documented success
                // code. In that case a caught exception would read as success from the status
                // alone, so check the error log before trusting a 0.
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 获取关键帧列表：只能备份库BUG
        /// </summary>
        /// <param name="pQueryXml">
        /// 查询条件:UTF-8编码格式，参考附录(5.18 查询关键帧信息请求/响应)。
        /// 如果lCount或lTotalCount=0，则没有记录集，注意没有根节点。<Session></Session>
        /// </param>
        /// <returns>获取文件信息列表，XML中的Result返回HW_PLAYER_BOOKMARK_FULL表示关键帧满（不能超过200个）</returns>
        public string IVS_OCX_GetBookmarkListForBackup(string pQueryXml)
        {
            // pQueryXml is passed straight through. A full-bookmark condition arrives inside the
            // returned XML, not as an exception, so callers have to inspect the Result node
            // themselves.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetBookmarkListForBackup:{0},", pQueryXml);
                string res = ocx.IVS_OCX_GetBookmarkListForBackup(pQueryXml);
                // The whole response XML goes into the debug log. Large bookmark lists therefore
                // produce equally large log entries.
                LogService.DebugFormatted("Leave IVS_OCX_GetBookmarkListForBackup:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The string fallback replaces the list on any exception. Callers parsing the
                // result must handle it as well as a real empty result.
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 修改关键帧：只能备份库BUG
        /// </summary>
        /// <param name="pDomainCode">域编码</param>
        /// <param name="pNVRCode">NVR编码</param>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <param name="ulBookmarkID">关键帧ID：注意为四个字节，绝对不是字符串类型</param>
        /// <param name="pNewBookmarkName">新的关键帧名称:UTF-8编码格式，不超过128个字符</param>
        /// <returns>
        /// 0  成功; 
        /// HW_PLAYER_ERROR	通用错误码
        /// 错误码的宏定义值，具体参考<不同错误码的宏定义值>
        /// </returns>
        public int IVS_OCX_ModifyBookmarkForBackup(string pDomainCode, string pNVRCode, string pCameraCode, uint ulBookmarkID, string pNewBookmarkName)
        {
            try
            {
                // ulBookmarkID is a uint, so the log shows it as an unsigned decimal number. An ID
                // read as text from the list XML has to be parsed to uint before this call.
                LogService.DebugFormatted("Enter IVS_OCX_ModifyBookmarkForBackup:{0},{1},{2},{3},{4},", pDomainCode, pNVRCode, pCameraCode, ulBookmarkID, pNewBookmarkName);
                // Domain, NVR and camera codes together with the ID are passed in this order.
                // Swapping two of the string codes compiles silently, because they share a type.
                int res = ocx.IVS_OCX_ModifyBookmarkForBackup(pDomainCode, pNVRCode, pCameraCode, ulBookmarkID, pNewBookmarkName);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyBookmarkForBackup:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A caught exception yields the int fallback instead of a status from the control.
                // As with the add call, that value may coincide with the success code.
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 删除关键帧：只能备份库BUG
        /// </summary>
        /// <param name="pDomainCode">域编码</param>
        /// <param name="pNVRCode">NVR编码</param>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <param name="ulBookmarkID">关键帧ID：注意为四个字节，绝对不是字符串类型</param>
        /// <returns>
        /// 0	成功;非0	失败 
        /// HW_PLAYER_ERROR	通用错误码
        /// 错误码的宏定义值，具体参考<不同错误码的宏定义值>
        /// </returns>
        public int IVS_OCX_DeleteBookmarkForBackup(string pDomainCode, string pNVRCode, string pCameraCode, uint ulBookmarkID)
        {
            // Takes the same domain, NVR, camera and uint ID set as the modify call. The same
            // identifiers used to rename a bookmark also delete it.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteBookmarkForBackup:{0},{1},{2},{3},", pDomainCode, pNVRCode, pCameraCode, ulBookmarkID);
                // The control's return is forwarded unchanged. Nothing here confirms that the
                // bookmark was actually removed, beyond that status.
                int res = ocx.IVS_OCX_DeleteBookmarkForBackup(pDomainCode, pNVRCode, pCameraCode, ulBookmarkID);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteBookmarkForBackup:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The error path matches the other bookmark calls: log, LeaveOcxMethod, then the
                // int default.
                return (int)GetDefaultValue(typeof(int));
            }
        }
        // [end]章节/录像列表上自动添加录像字段
        #endregion


        #region 统计报表

        /// <summary>
        /// 查询域设备报表统计列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.1 查询域报表统计请求/响应”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.1 查询域报表统计请求/响应 ”		</returns>
        public string IVS_OCX_OMUQueryDevReport(string pReqXml)
        {
            // The request and the response are opaque XML strings here. Building pReqXml and
            // parsing the result are left entirely to the caller.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryDevReport:{0},", pReqXml);
                // The control method has the same name as this wrapper. Search for that name to
                // find both the call site and its log lines.
                string res = ocx.IVS_OCX_OMUQueryDevReport(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryDevReport:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The string fallback is returned in place of a report. Callers must treat it the
                // same way as a failed query returned by the control.
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询域平台报表统计数
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.3 查询域平台报表统计数请求/响应 ”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.3 查询域平台报表统计数请求/响应  ”	</returns>
        public string IVS_OCX_OMUQueryPlatformReport(string pReqXml)
        {
            // Returns the platform count XML unchanged. A failed query shows up either as the
            // control's own result or as the string fallback from the catch block.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryPlatformReport:{0},", pReqXml);
                // This wrapper is a sibling of IVS_OCX_OMUQueryPlatformReportDetail. Each uses its
                // own ocx method and shares no state with the other.
                string res = ocx.IVS_OCX_OMUQueryPlatformReport(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryPlatformReport:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询域平台统计详细列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.5 查询域平台统计详细列表请求/响应”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.5 查询域平台统计详细列表请求/响应。	</returns>
        public string IVS_OCX_OMUQueryPlatformReportDetail(string pReqXml)
        {
            // The detail query takes its own request XML. Nothing here carries values over from an
            // earlier IVS_OCX_OMUQueryPlatformReport call, so the caller must build this request
            // separately.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryPlatformReportDetail:{0},", pReqXml);
                // The result is logged in full before it is returned. A long detail list therefore
                // produces a long debug entry.
                string res = ocx.IVS_OCX_OMUQueryPlatformReportDetail(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryPlatformReportDetail:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询视频汇聚节点转发报表统计详细列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.32 查询视频汇聚节点转发报表统计详细列表请求/响应”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.32 查询视频汇聚节点转发报表统计详细列表请求/响应	</returns>
		 public string IVS_OCX_OMUQueryPushCameraReportDetail(string pReqXml)
        {
            // Forwards to the ocx method of the same name. Nothing in this wrapper limits or pages
            // the size of the returned list.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryPushCameraReportDetail:{0},", pReqXml);
                string res = ocx.IVS_OCX_OMUQueryPushCameraReportDetail(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryPushCameraReportDetail:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // On exception the string fallback is returned, after logging and LeaveOcxMethod,
                // in the same order as the other report queries.
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询域设备报表统计详细列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.7查询域设备报表统计详细列表请求/响应”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.8查询域设备报表统计详细列表请求/响应”	</returns>
        public string IVS_OCX_OMUQueryDevReportDetail(string pReqXml)
        {
            // Detail counterpart of IVS_OCX_OMUQueryDevReport. Both take one XML request and share
            // the same logging and fallback path.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryDevReportDetail:{0},", pReqXml);
                // The request is forwarded unchanged, so any paging fields it carries are
                // interpreted only by the control.
                string res = ocx.IVS_OCX_OMUQueryDevReportDetail(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryDevReportDetail:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        
        }

        /// <summary>
        /// 查询实况数量统计列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.8 查询实况数量统计列表请求/响应”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.10 查询实况数量统计列表请求/响应 ”	</returns>
        public string IVS_OCX_OMUQueryRealtimeReport(string pReqXml)
        {
            // A pass-through like the others: log, forward to the control, log, LeaveOcxMethod,
            // return.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryRealtimeReport:{0},", pReqXml);
                // The response is returned exactly as the control produced it. No field is read or
                // filtered here.
                string res = ocx.IVS_OCX_OMUQueryRealtimeReport(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryRealtimeReport:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询会话列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.12 查询会话列表请求/响应”		</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.12 查询会话列表请求/响应  ”		</returns>
        public string IVS_OCX_OMUQueryRealtimeReportDetail(string pReqXml)
        {
            // Forwards to the control's realtime detail query without reshaping the list it
            // returns.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryRealtimeReportDetail:{0},", pReqXml);
                string res = ocx.IVS_OCX_OMUQueryRealtimeReportDetail(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryRealtimeReportDetail:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // Exceptions are swallowed here, so callers see only the string fallback, never
                // the exception type.
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询提取质检时长统计列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.18 查询提取质检时长统计列表请求/响应”		</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中 “5.2.18 查询提取质检时长统计列表请求/响应 ”			</returns>
        public string IVS_OCX_OMUQueryQDReport(string pReqXml)
        {
            // Forwards pReqXml to the control's QD report query. The report kind is decided only
            // by the request XML.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryQDReport:{0},", pReqXml);
                // The XML result is returned as the control produced it.
                string res = ocx.IVS_OCX_OMUQueryQDReport(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryQDReport:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询提取或质检时长详情列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.20 查询提取或质检时长详情列表请求/响应”		</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.20 查询质检时长详情列表请求/响应”			</returns>
        public string IVS_OCX_OMUQueryQDReportDetail(string pReqXml)
        {
            // Detail companion of IVS_OCX_OMUQueryQDReport. It is a separate call with its own
            // request XML.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryQDReportDetail:{0},", pReqXml);
                // The request and the response pass through unchanged, and both are written to the
                // debug log.
                string res = ocx.IVS_OCX_OMUQueryQDReportDetail(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryQDReportDetail:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        ///  查询录像计划执行报表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.22 查询录制计划执行报表请求/响应 ”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.22 查询录制计划执行报表请求/响应  ”	</returns>
        public string IVS_OCX_OMUQueryRecordPlanReport(string pReqXml)
        {
            // Forwards the record-plan report request to the control unchanged.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryRecordPlanReport:{0},", pReqXml);
                // Any failure reported by the control comes back inside this string. Only
                // exceptions are turned into the fallback.
                string res = ocx.IVS_OCX_OMUQueryRecordPlanReport(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryRecordPlanReport:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        ///  查询录制计划执行详情列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.24 查询录制计划执行详情列表请求/响应 ”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.24 查询录制计划执行详情列表请求/响应 ”	</returns>
        public string IVS_OCX_OMUQueryRecordPlanReportDetail(string pReqXml)
        {
            // Detail companion of the record-plan report. It uses its own ocx method and its own
            // request.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryRecordPlanReportDetail:{0},", pReqXml);
                // The result is logged and then returned without any check.
                string res = ocx.IVS_OCX_OMUQueryRecordPlanReportDetail(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryRecordPlanReportDetail:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询录像完整性报表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.26 查询录像完整性报表统计列表请求/响应 ”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.26 查询录像完整性报表统计列表请求/响应  ”	</returns>
        public string IVS_OCX_OMUQueryRecordIntegralityReport(string pReqXml)
        {
            // Forwards the record-integrity report request to the control unchanged.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryRecordIntegralityReport:{0},", pReqXml);
                // Returns the control's XML directly. The wrapper computes no integrity figures
                // itself.
                string res = ocx.IVS_OCX_OMUQueryRecordIntegralityReport(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryRecordIntegralityReport:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询录像完整性报表详情列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.28 查询录像完整性报表详情列表请求/响应”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.28 查询录像完整性报表详情列表请求/响应”	</returns>
        public string IVS_OCX_OMUQueryRecordIntegralityReportDetail(string pReqXml)
        {
            // Detail companion of the integrity report, with the same pass-through and fallback
            // path.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryRecordIntegralityReportDetail:{0},", pReqXml);
                // The request XML goes to the control as given. No filtering takes place in this
                // wrapper.
                string res = ocx.IVS_OCX_OMUQueryRecordIntegralityReportDetail(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryRecordIntegralityReportDetail:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// /查询丢包率报表统计列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.30 查询丢包率报表统计列表请求/响应 ”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.30 查询丢包率报表统计列表请求/响应  ”		</returns>
        public string IVS_OCX_OMUQueryPacketLossRateReport(string pReqXml)
        {
            // The packet-loss summary query. Its detail views are the three methods that follow.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryPacketLossRateReport:{0},", pReqXml);
                // The summary XML is returned unchanged for the caller to parse.
                string res = ocx.IVS_OCX_OMUQueryPacketLossRateReport(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryPacketLossRateReport:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询丢包率报表详情列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.32 查询丢包率报表详情列表请求/响应 ”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.32 查询丢包率报表详情列表请求/响应 ”	</returns>
        [Obsolete]
        public string IVS_OCX_OMUQueryPacketLossRateReportDetail(string pReqXml)
        {
            // Marked Obsolete to steer callers away. IVS_OCX_OMUQueryPacketLossPkgDevList below
            // reaches the control's Ex variant of this detail query instead.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryPacketLossRateReportDetail:{0},", pReqXml);
                // Still calls the control's non-Ex detail method, so existing callers keep the
                // older response shape.
                string res = ocx.IVS_OCX_OMUQueryPacketLossRateReportDetail(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryPacketLossRateReportDetail:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询丢包率报表详情列表（带设备包列表）
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.42 查询丢包率报表详情列表(带设备包列表)请求/响应 ”	</param>
        /// <returns>失败则返回NULL(同ocx调用失败返回值)。</returns>
        public string IVS_OCX_OMUQueryPacketLossPkgDevList(string pReqXml)
        {
            // Step one of a two-call flow: the ResultInfo part of this response is the request
            // expected by IVS_OCX_OMUQueryPacketLossPkgDetail.
            try
            {
                // Both log lines use this wrapper's name, not the control method's name. Search
                // the logs for IVS_OCX_OMUQueryPacketLossPkgDevList.
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryPacketLossPkgDevList:{0},", pReqXml);
                // The control method called here is IVS_OCX_OMUQueryPacketLossRateReportDetailEx,
                // not one named after this wrapper.
                string res = ocx.IVS_OCX_OMUQueryPacketLossRateReportDetailEx(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryPacketLossPkgDevList:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 根据丢包率报表详情列表查询设备详细丢包率
        /// </summary>
        /// <param name="pReqXml">	由IVS_OCX_OMUQueryPacketLossPkgDevList的ResultInfo返回，为一个设备组以PKG分组统计的XML列表。XML格式定义参考附录中“5.2.44 根据丢包率报表详情列表查询设备详细丢包率请求/响应”	</param>
        /// <returns>失败则返回NULL(同ocx调用失败返回值,包括NULL)。		如果调用成功，XML格式定义参考附录中“5.2.44 根据丢包率报表详情列表查询设备详细丢包率请求/响应”	</returns>
        public string IVS_OCX_OMUQueryPacketLossPkgDetail(string pReqXml)
        {
            // Step two of the packet-loss flow. The wrapper does not check that pReqXml really
            // came from the earlier call's ResultInfo.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryPacketLossPkgDetail:{0},", pReqXml);
                // Forwards to the control's IVS_OCX_OMUQueryDevPacketLossRateReportDetail. As with
                // the previous method, the log labels use the wrapper name instead.
                string res = ocx.IVS_OCX_OMUQueryDevPacketLossRateReportDetail(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryPacketLossPkgDetail:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // A null from the control and a caught exception both end as a string result. Only
                // the error log shows which of the two happened.
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询盘占用率报表统计列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.2.34 查询盘占用率报表统计列表请求/响应 ”	</param>
        /// <returns>失败则返回NULL。XML格式定义参考附录中“5.2.34 查询盘占用率报表统计列表请求/响应  ”	</returns>
        public string IVS_OCX_OMUQueryDiskUsageRateReport(string pReqXml)
        {
            // Forwards the disk-usage report request to the control unchanged.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUQueryDiskUsageRateReport:{0},", pReqXml);
                // The usage figures come back inside the XML. No rate is calculated here.
                string res = ocx.IVS_OCX_OMUQueryDiskUsageRateReport(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUQueryDiskUsageRateReport:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }		
		
		 /// <summary>
		 /// Write counterpart of IVS_OCX_GetDevGroupRemark: the remark XML goes in and an int
		 /// status comes back, with the int fallback if an exception is thrown.
		 /// </summary>
		 public int IVS_OCX_SetDevGroupRemark(String pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetDevGroupRemark:{0},", pReqXml);
                // The status is returned unchanged. Whether the remark was stored is known only
                // from this code.
                int res = ocx.IVS_OCX_SetDevGroupRemark(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_SetDevGroupRemark:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 查询视频汇聚节点域的备注信息
        /// </summary>
        /// <param name="pReqXml">请求信息</param>
        /// <returns>查询视频汇聚节点域的备注信息 失败则返回NULL。XML格式定义参考附录中“视频汇聚节点域备注信息”</returns>
        public string IVS_OCX_GetDevGroupRemark(String pReqXml)
        {
            // Read counterpart of IVS_OCX_SetDevGroupRemark. It returns the remark XML, or the
            // string fallback if an exception is thrown.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDevGroupRemark:{0},", pReqXml);
                // The remark XML is passed on unchanged. An empty or null remark is returned
                // exactly as the control gives it.
                string res = ocx.IVS_OCX_GetDevGroupRemark(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetDevGroupRemark:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }


        /// <summary>
        // 添加设备报警联动规则
        /// </summary>
        /// <param name="pReqXml">添加设备报警规则条件与执行动作， XML格式定义见附录“5.10.1添加设备报警联动规则请求/响应”。</param>
        /// <returns>添加设备报警规则结果信息，XML格式定义见附录“5.10.1添加设备报警联动规则请求/响应”。	失败则返回NULL。</returns>
        public string IVS_OCX_OMUAddAlarmLinkageRule(string pReqXml)
        {
            // Unlike the modify and delete calls, adding a rule returns an XML string. The caller
            // reads the outcome from that XML, not from a status code.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUAddAlarmLinkageRule:{0},", pReqXml);
                // Any identifiers the new rule receives are carried only inside the returned XML.
                // This wrapper does not extract them.
                string res = ocx.IVS_OCX_OMUAddAlarmLinkageRule(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUAddAlarmLinkageRule:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 修改设备报警联动规则
        /// </summary>
        /// <param name="pReqXml">修改设备报警联动规则输入与返回参数， XML格式定义见附录“5.10.2修改设备报警联动规则请求/响应”。</param>
        /// <returns>0表示成功，其它表示失败。XML格式定义见附录“5.10.2修改设备报警联动规则请求/响应 ”。</returns>
        public int IVS_OCX_OMUModAlarmLinkageRule(string pReqXml)
        {
            // Returns an int status even though the request is XML. A caught exception gives the
            // int default instead.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUModAlarmLinkageRule:{0},", pReqXml);
                // The control's status is forwarded unchanged, and every non-zero value means
                // failure.
                int res = ocx.IVS_OCX_OMUModAlarmLinkageRule(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUModAlarmLinkageRule:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 删除设备报警联动规则
        /// </summary>
        /// <param name="pReqXml">删除设备报警联动规则输入与返回参数， XML格式定义见附录“5.10.3删除设备报警联动规则请求/响应”。</param>
        /// <returns>0表示成功，其它表示失败。XML格式定义见附录“5.10.3 删除设备报警联动规则请求/响应 ”。</returns>
        public int IVS_OCX_OMUDelAlarmLinkageRule(string pReqXml)
        {
            // Same shape as the modify call: XML in, int status out, with the same logging and
            // LeaveOcxMethod order.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUDelAlarmLinkageRule:{0},", pReqXml);
                int res = ocx.IVS_OCX_OMUDelAlarmLinkageRule(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUDelAlarmLinkageRule:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The int fallback may be indistinguishable from a real status, so check the error
                // log on unexpected results.
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 查询设备报警联动规则信息列表
        /// </summary>
        /// <param name="pReqXml">查询设备报警联动规则列表的输入条件， XML格式定义见附录“5.10.4查询设备报警联动规则列表请求/响应 ”。</param>
        /// <returns>报警联动规则列表结果信息,失败则返回NULL。 XML格式定义见附录“5.10.4查询设备报警联动规则列表请求/响应”。</returns>
        public string IVS_OCX_OMUGetAlarmLinkageRuleList(string pReqXml)
        {
            // The list query returns XML. The wrapper does no paging or filtering beyond what
            // pReqXml asks the control for.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUGetAlarmLinkageRuleList:{0},", pReqXml);
                // The full rule list is written to the debug log before it is returned.
                string res = ocx.IVS_OCX_OMUGetAlarmLinkageRuleList(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUGetAlarmLinkageRuleList:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询指定报警联动规则信息详细信息
        /// </summary>
        /// <param name="pReqXml">查询设备报警联动规则详细的输入参数， XML格式定义见附录“5.10.5查询设备报警联动规则详细请求/响应”。</param>
        /// <returns>查询设备报警联动规则详细的结果信息,失败则返回NULL。 XML格式定义见附录“5.10.5查询设备报警联动规则详细请求/响应”。</returns>
        public string IVS_OCX_OMUGetAlarmLinkageRuleDetail(string pReqXml)
        {
            // Detail query for a single rule. Like the list query, it passes its XML through
            // unchanged.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUGetAlarmLinkageRuleDetail:{0},", pReqXml);
                // The returned rule detail is not parsed here, so its structure is handled only by
                // the caller.
                string res = ocx.IVS_OCX_OMUGetAlarmLinkageRuleDetail(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUGetAlarmLinkageRuleDetail:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 根据节点编码查询节点下设备信息列表
        /// </summary>
        /// <param name="pReqXml">查询请求条件。XML格式定义参考附录中“5.10.6根据节点编码查询节点下设备信息列表请求/响应”。</param>
        /// <returns>查询节点下设备信息列表结果信息,失败则返回NULL。XML格式定义参考附录中“5.10.6根据节点编码查询节点下设备信息列表请求/响应”。</returns>
        public string IVS_OCX_OMUGetDevTypeByNodeCode(string pReqXml)
        {
            // Looks up the devices under a node through the control. The node code travels inside
            // pReqXml.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_OMUGetDevTypeByNodeCode:{0},", pReqXml);
                // The device list XML is returned exactly as received.
                string res = ocx.IVS_OCX_OMUGetDevTypeByNodeCode(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_OMUGetDevTypeByNodeCode:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion


        #region 本地SD卡关键帧相关接口

        /// <summary>
        /// 获取本地SD卡录像关键帧列表
        /// </summary>
        /// <returns>XML，失败则返回NULL。XML格式定义参考附录中“5.19 查询SD卡录像关键帧请求/响应”</returns>
        public string IVS_OCX_GetPrerecordCameraList()
        {
            // The only call in this file with no arguments, so its entry log carries just the
            // method name.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetPrerecordCameraList");
                // The XML from the control is returned unchanged. The fallback applies only if
                // this call or the logging throws.
                string res = ocx.IVS_OCX_GetPrerecordCameraList();
                LogService.DebugFormatted("Leave IVS_OCX_GetPrerecordCameraList:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        
        }


        /// <summary>
        /// 关键帧鉴权
        /// </summary>
        /// <param name="lWndID">0-15：窗口编号;	 -1:SD卡关键帧</param>
        /// <param name="ulVerifyWatermark">要校验的水印信息，具体信息见字节定义。</param>
        /// <returns>0：成功; 		/非0：失败 :确保是插入的SD卡数据是否正确，比如:Key文件为空;	水印文件为空;插入的是非法 的SD卡</returns>
        public int IVS_OCX_VerifyWatermark(int lWndID, uint ulVerifyWatermark)
        {
            // lWndID and ulVerifyWatermark are forwarded without range checks. Values outside the
            // documented window numbers reach the control as given.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_VerifyWatermark:{0},{1},", lWndID, ulVerifyWatermark);
                // A non-zero status reports why verification failed, and it is returned to the
                // caller unchanged.
                int res = ocx.IVS_OCX_VerifyWatermark(lWndID, ulVerifyWatermark);
                LogService.DebugFormatted("Leave IVS_OCX_VerifyWatermark:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // If an exception is caught, the int default is returned instead of a verification
                // status.
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 关键帧报警确认
        /// </summary>
        /// <param name="pConfirmInfo">UTF-8的Json字符串，确认类型为KEYALARM，固定节点参考附录“5.27 报警确认请求/响应”</param>
        /// <returns>0表示成功,非0表示失败 </returns>
        public int IVS_OCX_WatermarkAlarmConfirm(string pConfirmInfo)
        {
            // pConfirmInfo is JSON rather than XML like the other string requests in this file,
            // but it is passed through in the same way.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_WatermarkAlarmConfirm:{0},", pConfirmInfo);
                // The control's int status is returned unchanged, with 0 meaning the confirmation
                // was accepted.
                int res = ocx.IVS_OCX_WatermarkAlarmConfirm(pConfirmInfo);
                LogService.DebugFormatted("Leave IVS_OCX_WatermarkAlarmConfirm:{0}", res);
                LeaveOcxMethod(this);
                return res;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The error path ends the same way as every other int method: log, LeaveOcxMethod,
                // then the int default.
                return (int)GetDefaultValue(typeof(int));
            }
        
        }
        #endregion
        #endregion
    }
}
