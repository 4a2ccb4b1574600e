/*
 * Wraps calls on the shared ocx control for decoder setup, alarm and server load queries, record,
 * image and metadata backup plans, snapshot plan removal, domain and shared catalog queries, live
 * and file broadcast, broadcast devices, window modes, analysis track overlay and frame step back.
 * Each wrapper forwards its arguments to a control method of the same or a batch name. Around that
 * call it writes debug log lines and calls LeaveOcxMethod with this on both the success and the
 * catch path. An exception raised in the try block is logged and replaced by a fallback value, so
 * callers must check return values rather than catch throws. Int wrappers fall back to
 * Constant.OCX_INIT_FAIL; string wrappers fall back to Constant.StrReturnNull or, in three cases,
 * the text of Constant.OCX_INIT_FAIL.
 */
#region namespace
using System;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows;
using AxIVS_OCXPlayer;
using JALLATIX.EIVS.CoreService;
#endregion

namespace JALLATIX.CU.OCX
{
    /// <summary>
    /// OCX调用包装类
    /// </summary>
    public partial class OcxWrapper
    {
        #region IVS_OCX_SetDecoderConfig

        /// <summary>
        /// 设置解码卡的基本信息
        /// </summary>      
        public int IVS_OCX_SetDecoderConfig(string pConfigXml)
        {
            // Logging and the control call sit in one try, so a throw from either, including one
            // caused by a null ocx field, goes to the catch and becomes the fallback instead of
            // reaching the caller.
            try
            {
                // The config XML is written whole to the debug log before the call, so everything
                // it holds appears in the log at debug level.
                LogService.DebugFormatted("Enter IVS_OCX_SetDecoderConfig: {0}", pConfigXml);

                // The config string goes to the control unchanged; no parsing or validation
                // happens here, so what a malformed or null string leads to is decided by the
                // control, and its int code is passed straight back.
                int iRet = ocx.IVS_OCX_SetDecoderConfig(pConfigXml);

                LogService.DebugFormatted("Leave IVS_OCX_SetDecoderConfig:{0}", iRet);
                // LeaveOcxMethod runs here after the result is logged and again in the catch, so
                // each path that returns from this wrapper makes one call to it, whatever the
                // control returned.
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The fallback is a fixed constant, so a caller cannot tell a caught exception
                // apart from the control returning that same code itself; the exception detail
                // exists only in the error log.
                return Constant.OCX_INIT_FAIL;
            }
        }

        #endregion

        #region IVS_OCX_TvuSetDecoderConfig

        /// <summary>
        /// 设置解码卡的基本信息，调用TVU配置解码走TVU的接口，调用的Xml不变
        /// </summary>  
        public int IVS_OCX_TvuSetDecoderConfig(string pConfigXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_TvuSetDecoderConfig: {0}", pConfigXml);

                // Apart from the control method called, this body matches IVS_OCX_SetDecoderConfig
                // line for line, including the fallback, so a change to the shared logging or
                // leave sequence has to be made in both.
                int iRet = ocx.IVS_OCX_TvuSetDecoderConfig(pConfigXml);

                LogService.DebugFormatted("Leave IVS_OCX_TvuSetDecoderConfig:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        #endregion

        #region IVS_OCX_GetDeviceAlarmList

        /// <summary>
        /// 查询设备当前告警信息
        /// </summary>      
        public string IVS_OCX_GetDeviceAlarmList(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDeviceAlarmList:{0},", pReqXml);

                // The alarm list comes back as one string that is logged whole at debug level
                // before being returned, so a large reply produces an equally large log entry.
                string strRet = ocx.IVS_OCX_GetDeviceAlarmList(pReqXml);
              
                LogService.DebugFormatted("Leave IVS_OCX_GetDeviceAlarmList:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // String wrappers signal failure with Constant.StrReturnNull rather than an
                // exception, so a caller should compare against that constant before parsing the
                // reply.
                return Constant.StrReturnNull;
            }
        }

        #endregion

        #region IVS_OCX_GetCPUMemory

        /// <summary>
        /// 查询中心服务器的CPU、内存使用率
        /// </summary>     
        public string IVS_OCX_GetCPUMemory(string pNodeCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCPUMemory:{0},", pNodeCode);

                // The node code is the only input and the reply is passed through unparsed, so any
                // CPU or memory figures have to be read out of the returned string by the caller.
                string strRet = ocx.IVS_OCX_GetCPUMemory(pNodeCode);

                LogService.DebugFormatted("Leave IVS_OCX_GetCPUMemory:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.StrReturnNull;
            }
        }

        #endregion

        #region IVS_OCX_AddRecordBackupPlan

        /// <summary>
        /// 添加录像备份计划
        /// </summary>
        public int IVS_OCX_AddRecordBackupPlan(string pBackupPlan)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddRecordBackupPlan:{0},", pBackupPlan);

                // The plan text is sent as given; this wrapper only logs it and returns the
                // control's int code, so any required fields are checked, if at all, by the
                // control.
                int iRet = ocx.IVS_OCX_AddRecordBackupPlan(pBackupPlan);

                LogService.DebugFormatted("Leave IVS_OCX_AddRecordBackupPlan:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        #endregion

        #region IVS_OCX_ModifyRecordBackupPlan

        /// <summary>
        /// 修改录像备份计划
        /// </summary>     
        public int IVS_OCX_ModifyRecordBackupPlan(string pBackupPlan)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyRecordBackupPlan:{0},", pBackupPlan);

                // Returns only an int code; the Ex variant below calls the batch control method
                // instead and hands back that method's string reply.
                int iRet = ocx.IVS_OCX_ModifyRecordBackupPlan(pBackupPlan);

                LogService.DebugFormatted("Leave IVS_OCX_ModifyRecordBackupPlan:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        /// <summary>
        /// 修改录像备份计划Ex，返回结果
        /// </summary>     
        public string IVS_OCX_ModifyRecordBackupPlanEx(string pBackupPlan)
        {
            try
            {
                // The Enter and Leave log lines name the batch interface rather than this wrapper,
                // so debug entries for this call are found under
                // IVS_OCX_ModifyBatchRecordBackupPlan.
                LogService.DebugFormatted("Enter IVS_OCX_ModifyBatchRecordBackupPlan:{0},", pBackupPlan);

                string strRet = ocx.IVS_OCX_ModifyBatchRecordBackupPlan(pBackupPlan);

                LogService.DebugFormatted("Leave IVS_OCX_ModifyBatchRecordBackupPlan:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // Failure here yields Constant.StrReturnNull, whereas the record delete Ex wrapper
                // yields the text of Constant.OCX_INIT_FAIL, so callers that use both need to
                // handle both markers.
                return Constant.StrReturnNull;
            }
        }
        #endregion

        #region IVS_OCX_ModifyImgBackupPlan

        /// <summary>
        /// 修改图片备份计划
        /// </summary>
        public int IVS_OCX_ModifyImgBackupPlan(string pBackupPlan)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyImgBackupPlan:{0},", pBackupPlan);

                // Image plan changes follow the same forward, log and leave sequence as record
                // plans, with the same int fallback on an exception.
                int iRet = ocx.IVS_OCX_ModifyImgBackupPlan(pBackupPlan);

                LogService.DebugFormatted("Leave IVS_OCX_ModifyImgBackupPlan:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }
        #endregion

        #region

        /// <summary>
        /// Has no Enter log line, so only the result, not the plan text, reaches the debug log for
        /// this call; otherwise it follows the same sequence as the record and image versions.
        /// </summary>
        public int IVS_OCX_ModifyMetadataBackupPlan(string pBackupPlan)
        {
            try
            {
                int iRet = ocx.IVS_OCX_ModifyMetadataBackupPlan(pBackupPlan);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyMetadataBackupPlan:{0}", iRet);
                LeaveOcxMethod(this);
                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        /// <summary>
        /// Returns the batch control's string; its Leave log line carries the non-batch name
        /// IVS_OCX_ModifyMetadataBackupPlan, so both metadata modify wrappers write under one log
        /// label.
        /// </summary>
        public string IVS_OCX_ModifyBatchMetadataBackupPlan(string pBackupPlan)
        {
            try
            {
                string strRet = ocx.IVS_OCX_ModifyBatchMetadataBackupPlan(pBackupPlan);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyMetadataBackupPlan:{0}", strRet);
                LeaveOcxMethod(this);
                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // Falls back to Constant.OCX_INIT_FAIL converted to its string form, not
                // Constant.StrReturnNull, so a caller must treat that numeric text as the failure
                // marker for this call.
                return Constant.OCX_INIT_FAIL.ToString();
            }
        }

        #endregion

        #region IVS_OCX_DeleteRecordBackupPlan

        /// <summary>
        /// 删除录像备份计划
        /// </summary>
        public int IVS_OCX_DeleteRecordBackupPlan(string pBackupPlan)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteRecordBackupPlan:{0},", pBackupPlan);

                int iRet = ocx.IVS_OCX_DeleteRecordBackupPlan(pBackupPlan);

                LogService.DebugFormatted("Leave IVS_OCX_DeleteRecordBackupPlan:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        /// <summary>
        /// 删除录像备份计划Ex
        /// </summary>
        public string IVS_OCX_DeleteRecordBackupPlanEx(string pBackupPlan)
        {
            try
            {
                // Logs under the single delete name IVS_OCX_DeleteRecordBackupPlan even though the
                // batch delete is called, so its entries mix with those of the int wrapper above.
                LogService.DebugFormatted("Enter IVS_OCX_DeleteRecordBackupPlan:{0},", pBackupPlan);

                string strRet = ocx.IVS_OCX_DeleteBatchRecordBackupPlan(pBackupPlan);

                LogService.DebugFormatted("Leave IVS_OCX_DeleteRecordBackupPlan:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The fallback is the string form of the int constant, matching the batch metadata
                // wrappers but not the record modify Ex wrapper, which uses
                // Constant.StrReturnNull.
                return Constant.OCX_INIT_FAIL.ToString();
            }
        }
        #endregion

        #region IVS_OCX_DeleteImgBackupPlan

        /// <summary>
        /// 删除图片备份计划
        /// </summary>
        public int IVS_OCX_DeleteImgBackupPlan(string pBackupPlan)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteImgBackupPlan:{0},", pBackupPlan);

                // The int result from the control is returned unchanged; only an exception swaps
                // it for Constant.OCX_INIT_FAIL.
                int iRet = ocx.IVS_OCX_DeleteImgBackupPlan(pBackupPlan);

                LogService.DebugFormatted("Leave IVS_OCX_DeleteImgBackupPlan:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }
        #endregion

        #region

        public int IVS_OCX_DeleteMetadataBackupPlan(string pBackupPlan)
        {
            try
            {
                // Enter logs a shortened name without the IVS_OCX_ prefix and Leave logs the image
                // delete name, so this call shows up as DeleteMetadataBackupPlan followed by
                // IVS_OCX_DeleteImgBackupPlan.
                LogService.DebugFormatted("Enter DeleteMetadataBackupPlan:{0},", pBackupPlan);

                int iRet = ocx.IVS_OCX_DeleteMetadataBackupPlan(pBackupPlan);

                LogService.DebugFormatted("Leave IVS_OCX_DeleteImgBackupPlan:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        /// <summary>
        /// delete
        /// </summary>
        public string IVS_OCX_DeleteBatchMetadataBackupPlan(string pBackupPlan)
        {
            try
            {
                LogService.DebugFormatted("Enter DeleteMetadataBackupPlan:{0},", pBackupPlan);

                // This batch delete writes the same two log labels as the single metadata delete,
                // so the log text alone does not tell the two calls apart.
                string strRet = ocx.IVS_OCX_DeleteBatchMetadataBackupPlan(pBackupPlan);

                LogService.DebugFormatted("Leave IVS_OCX_DeleteImgBackupPlan:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // Like the batch record delete, failure yields the text of Constant.OCX_INIT_FAIL
                // rather than Constant.StrReturnNull.
                return Constant.OCX_INIT_FAIL.ToString();
            }
        }

        #endregion

        #region IVS_OCX_GetRecordBackupPlan

        /// <summary>
        /// 查询录像备份计划
        /// </summary>    
        public string IVS_OCX_GetRecordBackupPlan(string  pQueryInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRecordBackupPlan:{0},", pQueryInfo);

                // The query text goes in and the control's string reply comes back; nothing is
                // cached here, so each call reaches the control again.
                string strRet = ocx.IVS_OCX_GetRecordBackupPlan(pQueryInfo);

                LogService.DebugFormatted("Leave IVS_OCX_GetRecordBackupPlan:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.StrReturnNull;
            }
        }

        #endregion

        #region IVS_OCX_GetImgBackupPlan

        /// <summary>
        /// 查询报警图片备份计划
        /// </summary>
        public string IVS_OCX_GetImgBackupPlan(string pQueryInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetImgBackupPlan:{0},", pQueryInfo);

                string strRet = ocx.IVS_OCX_GetImgBackupPlan(pQueryInfo);

                LogService.DebugFormatted("Leave IVS_OCX_GetImgBackupPlan:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.StrReturnNull;
            }
        }
        #endregion

        #region

        /// <summary>
        /// Metadata counterpart of the record and image plan queries; the three differ only in the
        /// control method they call, and all three fall back to Constant.StrReturnNull.
        /// </summary>
        public string IVS_OCX_GetMetadataBackupPlan(string pQueryInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetMetadataBackupPlan:{0},", pQueryInfo);

                string strRet = ocx.IVS_OCX_GetMetadataBackupPlan(pQueryInfo);

                LogService.DebugFormatted("Leave IVS_OCX_GetMetadataBackupPlan:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.StrReturnNull;
            }
        }

        #endregion

        #region

        /// <summary>
        /// 删除抓拍计划
        /// </summary>     
        public int IVS_OCX_DelSnapshotPlan(string pCameraCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DelSnapshotPlan:{0},", pCameraCode);

                // The input is a camera code rather than a plan description, so the plan to remove
                // is chosen by camera; the control's int result is returned as is.
                int iRet = ocx.IVS_OCX_DelSnapshotPlan(pCameraCode);

                LogService.DebugFormatted("Leave IVS_OCX_DelSnapshotPlan:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }
        #endregion

        #region IVS_OCX_GetDomainList

        /// <summary>
        /// 查询域信息
        /// </summary>
        public string IVS_OCX_GetDomainList()
        {
            try
            {
                // The format string has no placeholders and no arguments are passed, so the text
                // is logged literally.
                LogService.DebugFormatted("Enter IVS_OCX_GetDomainList");

                // Takes no query input, in contrast to IVS_OCX_GetExDomainList, which forwards a
                // query string to a separate control method.
                string strRet = ocx.IVS_OCX_GetDomainList();

                LogService.DebugFormatted("Leave IVS_OCX_GetDomainList:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.StrReturnNull;
            }
        }

        #endregion

        #region IVS_OCX_StartRealBroadcast

        /// <summary>
        /// 开始实况卡广播任务
        /// </summary>
        public int IVS_OCX_StartRealBroadcast()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartRealBroadcast");

                // This wrapper keeps no state between start and stop, so nothing here records
                // whether a broadcast is running; that is left to the control.
                int iRet = ocx.IVS_OCX_StartRealBroadcast();

                LogService.DebugFormatted("Leave IVS_OCX_StartRealBroadcast:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        #endregion

        #region IVS_OCX_StopRealBroadcast

        /// <summary>
        /// 停止实况广播
        /// </summary>
        public int IVS_OCX_StopRealBroadcast()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopRealBroadcast");

                // Stop is forwarded without checking that a live broadcast was started through
                // this class; the control's return code is the only report of the outcome.
                int iRet = ocx.IVS_OCX_StopRealBroadcast();

                LogService.DebugFormatted("Leave IVS_OCX_StopRealBroadcast:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        #endregion

        #region IVS_OCX_StartFileBroadcast

        /// <summary>
        /// 开始文件卡广播任务
        /// </summary>
        public int IVS_OCX_StartFileBroadcast( string pFileName, UInt32 ulCycle )
        {
            try
            {
                // Both the file name and the UInt32 cycle value are logged and passed through
                // unchanged; no check of the file's existence or of the cycle value happens in
                // this wrapper.
                LogService.DebugFormatted("Enter IVS_OCX_StartFileBroadcast:{0},{1},", pFileName, ulCycle);

                int iRet = ocx.IVS_OCX_StartFileBroadcast(pFileName, ulCycle);

                LogService.DebugFormatted("Leave IVS_OCX_StartFileBroadcast:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }    
        }

        #endregion

        #region IVS_OCX_StopFileBroadcast

        /// <summary>
        /// 停止本地文件广播
        /// </summary>
        public int IVS_OCX_StopFileBroadcast()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopFileBroadcast");

                // File and live broadcasts are stopped by separate control methods, so stopping
                // one kind here does not touch the other.
                int iRet = ocx.IVS_OCX_StopFileBroadcast();

                LogService.DebugFormatted("Leave IVS_OCX_StopFileBroadcast:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }
        #endregion

        #region IVS_OCX_AddBroadcastDevice

        /// <summary>
        /// 添加录像广播点位
        /// </summary>
        public int IVS_OCX_AddBroadcastDevice( string pCameraCode , string nvrCode )
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddBroadcastDevice:{0},{1}", pCameraCode, nvrCode);

                // Camera code and NVR code are passed in the order received, unlike the Ex domain
                // and catalog queries further down, which swap their two strings.
                int iRet = ocx.IVS_OCX_AddBroadcastDevice(pCameraCode, nvrCode);

                LogService.DebugFormatted("Leave IVS_OCX_AddBroadcastDevice:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        #endregion

        #region IVS_OCX_DeleteBroadcastDevice

        /// <summary>
        /// 删除录像广播点位
        /// </summary>
        public int IVS_OCX_DeleteBroadcastDevice( string pCameraCode )
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteBroadcastDevice:{0},", pCameraCode);

                // Removal takes only the camera code, without the NVR code that was supplied to
                // IVS_OCX_AddBroadcastDevice.
                int iRet = ocx.IVS_OCX_DeleteBroadcastDevice(pCameraCode);

                LogService.DebugFormatted("Leave IVS_OCX_DeleteBroadcastDevice:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        #endregion

        #region IVS_OCX_SetCameraSwitchWnd

        /// <summary>
        /// 设置视频窗口模拟切换模式
        /// </summary>
        public int IVS_OCX_SetCameraSwitchWnd( UInt32 ulWndID , UInt32 ulStyle )
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetCameraSwitchWnd:{0},{1},", ulWndID, ulStyle);

                // Window ID and style are both UInt32 and forwarded in order; no range check is
                // made, so an ID for a window that does not exist is left for the control to
                // handle.
                int iRet = ocx.IVS_OCX_SetCameraSwitchWnd(ulWndID, ulStyle);

                LogService.DebugFormatted("Leave IVS_OCX_SetCameraSwitchWnd:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        #endregion

        #region IVS_OCX_GetWndType

        /// <summary>
        /// 取指定窗口类型
        /// </summary>     
        public int IVS_OCX_GetWndType( UInt32 ulWndID )
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetWndType:{0},", ulWndID);

                // A caught exception returns Constant.OCX_INIT_FAIL through the same int that
                // otherwise carries the window type, so callers must compare against that constant
                // before using the value.
                int iRet = ocx.IVS_OCX_GetWndType(ulWndID);

                LogService.DebugFormatted("Leave IVS_OCX_GetWndType:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        #endregion

        #region IVS_OCX_IALocusOverly

        /// <summary>
        /// 智能分析轨迹绘制
        /// </summary> 
        public int IVS_OCX_IALocusOverly( UInt32 ulWinID, UInt32 ulRuleType, UInt32 ulStartOverly )
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_IALocusOverly:{0},{1},{2},", ulWinID, ulRuleType, ulStartOverly);

                // The three UInt32 values go to the control in the order received, and each is
                // written to the Enter log line.
                int iRet = ocx.IVS_OCX_IALocusOverly(ulWinID, ulRuleType, ulStartOverly);

                LogService.DebugFormatted("Leave IVS_OCX_IALocusOverly:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }

        /// <summary>
        /// 智能分析轨迹绘制Ex
        /// </summary>
        public int IVS_OCX_IALocusOverlyEx(UInt32 ulWinID, UInt32 ulRuleType, UInt32 ulStartOverly, string nvrCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_IALocusOverlyEx:{0},{1},{2},{3}", ulWinID, ulRuleType, ulStartOverly, nvrCode);

                // The Ex form appends an NVR code as a fourth argument and keeps the first three
                // in place, so a caller can switch between the two by adding that code.
                int iRet = ocx.IVS_OCX_IALocusOverlyEx(ulWinID, ulRuleType, ulStartOverly, nvrCode);

                LogService.DebugFormatted("Leave IVS_OCX_IALocusOverlyEx:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.OCX_INIT_FAIL;
            }
        }
 
        #endregion

        #region IVS_OCX_GetExDomainList

        /// <summary>
        /// 查询域信息支持跨域
        /// </summary> 
        public string IVS_OCX_GetExDomainList( string pQueryInfo )
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetExDomainList:{0},", pQueryInfo);

                string strRet = ocx.IVS_OCX_GetExDomainList(pQueryInfo);

                LogService.DebugFormatted("Leave IVS_OCX_GetExDomainList:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.StrReturnNull;
            }
        }
        /// <summary>
        /// 查询域信息支持跨域Ex
        /// </summary> 
        public string IVS_OCX_GetExDomainListEx(string pQueryInfo, string domainCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetExDomainListEx:{0},{1}", pQueryInfo,domainCode);

                // The control receives the domain code first and the query second, the reverse of
                // this wrapper's parameters; for example GetExDomainListEx("q", "d") calls the
                // control with ("d", "q"), so keep that order when editing.
                string strRet = ocx.IVS_OCX_GetExDomainListEx(domainCode,pQueryInfo);

                LogService.DebugFormatted("Leave IVS_OCX_GetExDomainListEx:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.StrReturnNull;
            }
        }
        #endregion

        #region IVS_OCX_ShareCatalog

        /// <summary>
        /// 目录共享
        /// </summary> 
        public string IVS_OCX_ShareCatalog( string pShareInfo )
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ShareCatalog:{0},", pShareInfo);

                // The share request returns the control's string reply rather than an int code, so
                // Constant.StrReturnNull here marks only a caught exception.
                string strRet = ocx.IVS_OCX_ShareCatalog(pShareInfo);

                LogService.DebugFormatted("Leave IVS_OCX_ShareCatalog:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.StrReturnNull;
            }
        }

        /// <summary>
        /// 查询域目录共享信息
        /// </summary>
        public string IVS_OCX_GetShareCatalogList( string pQueryInfo )
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetShareCatalogList:{0},", pQueryInfo);

                string strRet = ocx.IVS_OCX_GetShareCatalogList(pQueryInfo);

                LogService.DebugFormatted("Leave IVS_OCX_GetShareCatalogList:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.StrReturnNull;
            }
        }
        /// <summary>
        /// 查询域目录共享信息(Ex)
        /// </summary>
        public string IVS_OCX_GetShareCatalogListEx(string pQueryInfo, string pDomainCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetShareCatalogList:{0},{1}", pQueryInfo, pDomainCode);

                // As with IVS_OCX_GetExDomainListEx, the domain code is passed before the query,
                // reversing the wrapper's order; the log lines use the non-Ex name
                // IVS_OCX_GetShareCatalogList.
                string strRet = ocx.IVS_OCX_GetShareCatalogListEx(pDomainCode,pQueryInfo);

                LogService.DebugFormatted("Leave IVS_OCX_GetShareCatalogList:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.StrReturnNull;
            }
        }
        #endregion

        #region IVS_OCX_GetIACPUMemory

        /// <summary>
        /// 查询智能分析服务器的CPU、内存使用率
        /// </summary>     
        public string IVS_OCX_GetIACPUMemory(string pNodeCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetIACPUMemory:{0},", pNodeCode);

                // Same shape as IVS_OCX_GetCPUMemory but forwarded to a different control method;
                // both take a node code and pass the reply back unparsed.
                string strRet = ocx.IVS_OCX_GetIACPUMemory(pNodeCode);

                LogService.DebugFormatted("Leave IVS_OCX_GetIACPUMemory:{0}", strRet);
                LeaveOcxMethod(this);

                return strRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return Constant.StrReturnNull;
            }
        }

        #endregion
        /// <summary>
        /// 后退按帧
        /// </summary> 
        
        public Int32 IVS_OCX_PlaybackFrameStepBackward(Int32 lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_PlaybackFrameStepBackward:{0},", lWndID);

                // This wrapper takes a signed Int32 window ID, while the other window methods here
                // take UInt32, so a negative value passes through to the control unchanged.
                Int32 iRet = ocx.IVS_OCX_PlaybackFrameStepBackward(lWndID);

                LogService.DebugFormatted("Leave IVS_OCX_PlaybackFrameStepBackward:{0}", iRet);
                LeaveOcxMethod(this);

                return iRet;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // Int32 is the same type as int, so the shared int fallback fits this return type
                // without conversion.
                return Constant.OCX_INIT_FAIL;
            }
        }
    }
}
