/*
 * Wraps the hosted IVS ActiveX control held in the shared `ocx` field, one public method per
 * control call, covering snapshots and snapshot plans, logos and statements, window warning and
 * window type, platform and PU recording, alarm outputs, camera backup and metadata policies, the
 * TV wall, language, decoder search and device logs. Every method follows the same path: log entry
 * with its arguments, forward them unchanged to the identically or similarly named `ocx` method,
 * log the result, call LeaveOcxMethod(this) and return. Any exception raised in that sequence is
 * logged through LogService.Error and swallowed rather than rethrown. LeaveOcxMethod(this) is
 * reached on both the success path and the caught-exception path. After a caught exception, int
 * methods return 0 and string methods return null. No method validates, parses or range-checks its
 * input, so every rule in the summaries is left to the control and the caller.
 */
using System;
using AxIVS_OCXPlayer;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper
    {
        #region OCX Method Wrapper
        /// <summary>
        /// 抓拍前程控用户平台抓拍接口
        /// </summary>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <returns></returns>
        public int IVS_OCX_PlatformSnapshot(string pCameraCode)
        {
            // The try covers the entry log, the control call, the exit log and LeaveOcxMethod, so
            // an exception from any of these ends up in the single catch below.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_PlatformSnapshot:{0},", pCameraCode);
                // The camera code goes to the control as given; no null or empty check is made
                // here, so whatever the control does with such input is what the caller sees.
                int result = ocx.IVS_OCX_PlatformSnapshot(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_PlatformSnapshot:{0}", result);
                // LeaveOcxMethod(this) runs before returning on success; the same call after the
                // catch covers the exception path, so neither kind of exit skips it.
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, not rethrown; the caller learns of the
                // failure only through the return value below.
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // default(int) is 0, so a caught exception reports 0 to the caller.
            return default(int);
        }

        /// <summary>
        /// 获取抓拍图片列表
        /// </summary>
        /// <param name="pQueryParam">example:{"BeginQuery":"2007-03-01","EndQuery":"2007-09-02","DeviceCode":"3421314"}</param>
        /// <returns></returns>
        public string IVS_OCX_GetSnapshotList(string pQueryParam)
        {
            
            // Same shape as the snapshot call above, but with a string result, so a caught failure
            // is signalled by null rather than 0.
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetSnapshotList:{0},", pQueryParam);
                // The query text, such as the BeginQuery/EndQuery/DeviceCode JSON shown in the
                // summary, is not parsed and its dates are not checked in this method.
                string result = ocx.IVS_OCX_GetSnapshotList(pQueryParam);
                // The whole list string is written to the debug log, so a long list produces an
                // equally long log line.
                LogService.DebugFormatted("Leave IVS_OCX_GetSnapshotList:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // A null return means the call threw; callers need a null check before parsing the
            // list.
            return default(string);
            
        }

        /// <summary>
        /// 获取抓拍照片
        /// </summary>
        /// <param name="ulPictureID">图片ID，获取图片列表时返回</param>
        /// <param name="pFileName">文件名及路径</param>
        /// <returns></returns>
        public int IVS_OCX_DownloadSnapshot(uint ulPictureID, string pFileName) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DownloadSnapshot:{0},{1},", ulPictureID, pFileName);
                // ulPictureID is meant to come from a list returned by IVS_OCX_GetSnapshotList.
                // This method neither looks the ID up nor checks pFileName, so calling list before
                // download is left to the caller.
                int result = ocx.IVS_OCX_DownloadSnapshot(ulPictureID, pFileName);
                LogService.DebugFormatted("Leave IVS_OCX_DownloadSnapshot:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // A download that throws returns 0, and no file at pFileName is created by this method
            // itself.
            return default(int);
        }
        
        /// <summary>
        /// 删除抓拍图片
        /// </summary>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <param name="ulPictureID">图片ID</param>
        /// <returns></returns>
        public int IVS_OCX_DeleteSnapshot(string pCameraCode, uint ulPictureID) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteSnapshot:{0},{1},", pCameraCode, ulPictureID);
                // Camera code and picture ID go to the control together. Whether that ID belongs
                // to that camera is not checked here.
                int result = ocx.IVS_OCX_DeleteSnapshot(pCameraCode, ulPictureID);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteSnapshot:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // A delete that throws returns 0; only the error log records that the delete did not
            // complete.
            return default(int);
        }


        /// <summary>
        /// 设置抓拍计划
        /// </summary>
        /// <param name="pSnapshotPlan">计划格式,可批量设置.<?xml version="1.0" encoding="utf-8"?><Content Action="txt"><DeviceList Count="1" DomainCode="3421314"><DeviceInfo DeviceCode="32748092374"><SnapshotPlan>123142525</SnapshotPlan></DeviceInfo></DeviceList></Content></param>
        /// <returns></returns>
        public int IVS_OCX_SetSnapshotPlan(string pSnapshotPlan) 
        {
            try
            {
                // The whole plan XML, which may list several devices in one DeviceList, is written
                // verbatim to the debug log.
                LogService.DebugFormatted("Enter IVS_OCX_SetSnapshotPlan:{0},", pSnapshotPlan);
                // The batch XML is passed in one call and not split per DeviceInfo, so the single
                // int result covers every device in the request.
                int result = ocx.IVS_OCX_SetSnapshotPlan(pSnapshotPlan);
                LogService.DebugFormatted("Leave IVS_OCX_SetSnapshotPlan:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }


        /// <summary>
        /// 获取抓拍计划
        /// </summary>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <returns>有效的返回值:<?xml version="1.0" encoding="utf-8"?><Content Action="txt"><DeviceList Count="1" DomainCode="3421314"><DeviceInfo DeviceCode="32748092374"><SnapshotPlan>yhfhdguyregyurwy</SnapshotPlan></DeviceInfo></DeviceList></Content></returns>
        public string IVS_OCX_GetSnapshotPlan(string pCameraCode) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetSnapshotPlan:{0},", pCameraCode);
                // Returns the plan XML as the control produces it. It is the read counterpart of
                // IVS_OCX_SetSnapshotPlan.
                string result = ocx.IVS_OCX_GetSnapshotPlan(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetSnapshotPlan:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // null here means the call threw, which is distinct from any plan XML the control
            // could return.
            return default(string);
        }


        /// <summary>
        /// 获取logo
        /// </summary>
        /// <param name="ulLogoType">logo类型,0：左上角，1：右上角，2：左下角,3：右下角</param>
        /// <param name="pLogoFile">logo图片路径</param>
        /// <returns></returns>
        public int IVS_OCX_GetLogo(uint ulLogoType, string pLogoFile) 
        {
            try
            {
                // Both the corner code and the file path are logged, so the log shows which corner
                // a failing call targeted.
                LogService.DebugFormatted("Enter IVS_OCX_GetLogo:{0},{1},", ulLogoType, pLogoFile);
                // ulLogoType is forwarded unchanged. A value outside the four corner codes in the
                // summary, for example 4, is not rejected here and reaches the control as is.
                int result = ocx.IVS_OCX_GetLogo(ulLogoType, pLogoFile);
                LogService.DebugFormatted("Leave IVS_OCX_GetLogo:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }

        /// <summary>
        /// 设置logo
        /// </summary>
        /// <param name="ulLogoType">设置logo类型，0：左上角，1：右上角，2：左下角,3：右下角</param>
        /// <param name="pLogoFile">logo图片路径</param>
        /// <returns></returns>
        public int IVS_OCX_UploadLogo(uint ulLogoType, string pLogoFile) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_UploadLogo:{0},{1},", ulLogoType, pLogoFile);
                // Takes the same corner code and path pair as IVS_OCX_GetLogo, but calls a
                // separate control method. As there, no range check is applied to ulLogoType.
                int result = ocx.IVS_OCX_UploadLogo(ulLogoType, pLogoFile);
                LogService.DebugFormatted("Leave IVS_OCX_UploadLogo:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // A failed upload returns 0; the caught exception is visible only in the error log.
            return default(int);
        }

        /// <summary>
        /// 获取左下角声明
        /// </summary>
        /// <param name="pLanguageType">语言类型</param>
        /// <returns></returns>
        public string IVS_OCX_GetStatement(string pLanguageType) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetStatement:{0},", pLanguageType);
                // pLanguageType is forwarded without case folding or checking, so the exact
                // spelling the caller passes is what the control receives.
                string result = ocx.IVS_OCX_GetStatement(pLanguageType);
                LogService.DebugFormatted("Leave IVS_OCX_GetStatement:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // null means the call threw, not that no statement exists for the language.
            return default(string);
        }

        /// <summary>
        /// 设置左下角声明
        /// </summary>
        /// <param name="pLanguageType">语言类型</param>
        /// <param name="pStatementFile">声明图片路径</param>
        /// <returns></returns>
        public int IVS_OCX_UploadStatement(string pLanguageType, string pStatementFile) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_UploadStatement:{0},{1},", pLanguageType, pStatementFile);
                // The language type and the statement image path are forwarded together in one
                // call. Neither the string nor the file is checked here.
                int result = ocx.IVS_OCX_UploadStatement(pLanguageType, pStatementFile);
                LogService.DebugFormatted("Leave IVS_OCX_UploadStatement:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }

        /// <summary>
        /// 设置窗口告警状态
        /// </summary>
        /// <param name="ulWndID">窗口ID</param>
        /// <param name="ulWarnState">告警状态:0：消除告警；1：窗口闪烁告警；2：窗口变红，告警；3：窗口变绿，告警效果。</param>
        /// <param name="ulWarnSeconds">告警持续时长，单位秒，0表示一直告警</param>
        /// <returns></returns>
        public int IVS_OCX_SetWarnState(uint ulWndID, uint ulWarnState, uint ulWarnSeconds) 
        {
            try
            {
                // All three values are logged in order: window, state, seconds.
                LogService.DebugFormatted("Enter IVS_OCX_SetWarnState:{0},{1},{2},", ulWndID, ulWarnState, ulWarnSeconds);
                // Values pass through unchanged. For example, (5, 1, 0) asks, per the summary, for
                // window 5 to flash with no time limit, and (5, 0, 0) clears it. No check ties
                // ulWarnState to the four listed codes.
                int result = ocx.IVS_OCX_SetWarnState(ulWndID, ulWarnState, ulWarnSeconds);
                LogService.DebugFormatted("Leave IVS_OCX_SetWarnState:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }
		
        /// <summary>
        /// 平台录像
        /// </summary>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <param name="ulRecordTime">录像时长，单位：分钟，为0表示一直录像</param>
        /// <returns></returns>
        public int IVS_OCX_StartPlatformRecord(string pCameraCode, uint ulRecordTime) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartPlatformRecord:{0},{1},", pCameraCode, ulRecordTime);
                // ulRecordTime is in minutes and is forwarded as given. With 30, recording stops
                // after 30 minutes. With 0, which the summary defines as continuous,
                // IVS_OCX_StopPlatformRecord with the same camera code is the matching call that
                // ends it.
                int result = ocx.IVS_OCX_StartPlatformRecord(pCameraCode, ulRecordTime);
                LogService.DebugFormatted("Leave IVS_OCX_StartPlatformRecord:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // A start that throws returns 0; the error log is the only trace of the failed start.
            return default(int);
        }
		
        /// <summary>
        /// 停止平台录像
        /// </summary>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <returns></returns>
        public int IVS_OCX_StopPlatformRecord(string pCameraCode) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopPlatformRecord:{0},", pCameraCode);
                // This ends recording started by IVS_OCX_StartPlatformRecord. It uses a separate
                // control method from the PU stop below, so platform and PU recordings are stopped
                // independently.
                int result = ocx.IVS_OCX_StopPlatformRecord(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_StopPlatformRecord:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }
		
        /// <summary>
        /// PU录像
        /// </summary>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <param name="ulRecordTime">录像时长，单位：分钟，为0表示一直录像</param>
        /// <returns></returns>
        public int IVS_OCX_StartPURecord(string pCameraCode, uint ulRecordTime) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartPURecord:{0},{1},", pCameraCode, ulRecordTime);
                // Same minutes rule as platform recording, where 0 means continuous, but it goes
                // to the PU-side control method. A 0 here pairs with IVS_OCX_StopPURecord.
                int result = ocx.IVS_OCX_StartPURecord(pCameraCode, ulRecordTime);
                LogService.DebugFormatted("Leave IVS_OCX_StartPURecord:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }
		
        /// <summary>
        /// 停止PU录像
        /// </summary>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <returns></returns>
        public int IVS_OCX_StopPURecord(string pCameraCode) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopPURecord:{0},", pCameraCode);
                // This stops recording started by IVS_OCX_StartPURecord for the same camera code.
                // It does not touch platform recording.
                int result = ocx.IVS_OCX_StopPURecord(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_StopPURecord:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }
		
        /// <summary>
        /// 启动报警输出
        /// </summary>
        /// <param name="pAlarmOutCode">报警输出编码</param>
        /// <returns></returns>
        public int IVS_OCX_StartAlarmOut(string pAlarmOutCode) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartAlarmOut:{0},", pAlarmOutCode);
                // Starts the alarm output identified by the code. IVS_OCX_StopAlarmOut with the
                // same code is the matching call.
                int result = ocx.IVS_OCX_StartAlarmOut(pAlarmOutCode);
                LogService.DebugFormatted("Leave IVS_OCX_StartAlarmOut:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // A start that throws returns 0, so a caller cannot tell from the result alone whether
            // the output was switched on.
            return default(int);
        }
		
        /// <summary>
        /// 停止报警输出
        /// </summary>
        /// <param name="pAlarmOutCode">报警输出编码</param>
        /// <returns></returns>
        public int IVS_OCX_StopAlarmOut(string pAlarmOutCode) 
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopAlarmOut:{0},", pAlarmOutCode);
                // Stops the output that IVS_OCX_StartAlarmOut started. The wrapper keeps no record
                // of which outputs are running.
                int result = ocx.IVS_OCX_StopAlarmOut(pAlarmOutCode);
                LogService.DebugFormatted("Leave IVS_OCX_StopAlarmOut:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }
		
        /// <summary>
        /// 设置摄像机备份信息
        /// </summary>
        /// <param name="pBackupXml">摄像机备份信息XML:<Content Action="" DomainCode=""><Backup><CameraCode></CameraCode><BackupCode></BackupCode></Backup></Content></param>
        /// <returns></returns>
        public int IVS_OCX_SetCameraBackupConfig(string pBackupXml)
        {
            try
            {
                // The full backup XML, including CameraCode and BackupCode, is written to the
                // debug log.
                LogService.DebugFormatted("Enter IVS_OCX_SetCameraBackupConfig:{0},", pBackupXml);
                // Sets backup for the cameras in the XML in one call and returns the control's
                // single int code.
                int result = ocx.IVS_OCX_SetCameraBackupConfig(pBackupXml);
                LogService.DebugFormatted("Leave IVS_OCX_SetCameraBackupConfig:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }
        
        /// <summary>
        /// 批量上级摄像机备份
        /// </summary>
        /// <param name="pBackupXml"></param>
        /// <returns></returns>
        public string IVS_OCX_SetCameraBackupConfigEx(string pBackupXml)
        {
            try
            {
                // The log lines use the control's batch method name, not this wrapper's name, so
                // searching the log for SetCameraBackupConfigEx finds nothing.
                LogService.DebugFormatted("Enter IVS_OCX_SetBatchCameraBackupConfig:{0},", pBackupXml);
                // Calls the batch control method and returns its string result, unlike the
                // single-camera setter above, which returns an int.
                string result = ocx.IVS_OCX_SetBatchCameraBackupConfig(pBackupXml);
                LogService.DebugFormatted("Leave IVS_OCX_SetBatchCameraBackupConfig:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // null means the call threw, which is distinct from any result string the control
            // returns.
            return default(string);
        }

        /// <summary>
        /// 设置摄像机备份信息（按时间段）
        /// </summary>
        /// <param name="pBackupXml">摄像机备份信息XML
        /// <Content Action="" DomainCode="">
        /// <Backup>
        /// <CameraCode></CameraCode>
        /// <BackupCode></BackupCode>
        /// </Backup>
        /// </Content></param>
        /// <returns>0-成功，非0错误码</returns>
        public int IVS_OCX_SetMetaDataPolicyByTime(string pBackupXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetMetaDataPolicyByTime:{0},", pBackupXml);
                // The summary documents 0 as success and non-zero as an error code.
                int result = ocx.IVS_OCX_SetMetaDataPolicyByTime(pBackupXml);
                LogService.DebugFormatted("Leave IVS_OCX_SetMetaDataPolicyByTime:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // A caught exception also returns 0, the same value documented as success, so only the
            // error log separates the two outcomes.
            return default(int);
        }

        /// <summary>
        /// 批量设置摄像机元数据策略（按时间段）
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <returns></returns>
        public string IVS_OCX_SetBatchMetaDataPolicyByTime(string pCameraCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetBatchMetaDataPolicyByTime:{0},", pCameraCode);
                // Despite its name, pCameraCode is forwarded as whatever string the caller
                // supplies. This batch variant returns a string rather than the int of the single
                // setter.
                string result = ocx.IVS_OCX_SetBatchMetaDataPolicyByTime(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_SetBatchMetaDataPolicyByTime:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // null indicates a caught exception.
            return default(string);
        }

        /// <summary>
        /// 获取摄像机元数据策略
        /// </summary>
        /// <param name="pCameraCode">摄像机编码</param>
        /// <returns></returns>
        public string IVS_OCX_GetMetaDataPolicyByTime(string pCameraCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetMetaDataPolicyByTime:{0},", pCameraCode);
                // This is the read side of the metadata-policy setters above, keyed by camera
                // code.
                string result = ocx.IVS_OCX_GetMetaDataPolicyByTime(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetMetaDataPolicyByTime:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(string);
        }

        /// <summary>
        /// 获取摄像机备份信息
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <returns></returns>
        public string IVS_OCX_GetCameraBackupConfig(string pCameraCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCameraBackupConfig:{0},", pCameraCode);
                // This reads back the backup configuration set by IVS_OCX_SetCameraBackupConfig
                // for one camera.
                string result = ocx.IVS_OCX_GetCameraBackupConfig(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetCameraBackupConfig:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // null is returned only when the call threw.
            return default(string);
        }
		
        /// <summary>
        /// 设置视频输出窗口类型（告警窗口或视频窗口）
        /// </summary>
        /// <param name="ulWindID">窗口ID</param>
        /// <param name="ulTyle">窗口类型，0：为视频窗口，1：为告警窗口</param>
        /// <returns></returns>
        public int IVS_OCX_SetWndType(uint ulWindID, uint ulTyle)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetWndType:{0},{1},", ulWindID, ulTyle);
                // ulTyle is forwarded unchanged. Per the summary, 0 makes the window a video
                // window and 1 an alarm window. Other values are not rejected here.
                int result = ocx.IVS_OCX_SetWndType(ulWindID, ulTyle);
                LogService.DebugFormatted("Leave IVS_OCX_SetWndType:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }
		
        /// <summary>
        /// 删除告警窗口
        /// </summary>
        /// <param name="ulWindID">告警窗口ID</param>
        /// <returns></returns>
        public int IVS_OCX_DeleteAlarmWnd(uint ulWindID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteAlarmWnd:{0},", ulWindID);
                // This deletes the alarm window with this ID. The wrapper does not check that
                // IVS_OCX_SetWndType earlier made this window an alarm window.
                int result = ocx.IVS_OCX_DeleteAlarmWnd(ulWindID);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteAlarmWnd:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }
		
        /// <summary>
        /// 设置电视墙窗口数；
        /// 使用:第一次调用
        /// </summary>
        /// <param name="ulTVWallID">设置窗口数量事件ID，使用情况：1、初始化打开电视墙时窗口数量为1，此时ulTVWallID为0；2、按时间轮询是，调用此接口，此时的ulTVWallID为上一次的ulTVWallID；</param>
        /// <returns></returns>
        public int IVS_OCX_SetTVWallWndLayout(uint ulTVWallID)
        {
            try
            {
                // The summary describes this as the first call of the TV wall sequence. The
                // wrapper does not enforce that order; it forwards immediately.
                LogService.DebugFormatted("Enter IVS_OCX_SetTVWallWndLayout:{0},", ulTVWallID);
                // On first opening the wall, the summary says to pass 0. When polling on a timer,
                // the caller passes back the previous ulTVWallID, so the caller must keep that
                // value between calls.
                int result = ocx.IVS_OCX_SetTVWallWndLayout(ulTVWallID);
                LogService.DebugFormatted("Leave IVS_OCX_SetTVWallWndLayout:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }
		
        /// <summary>
        /// 设置电视墙板块状态，使用：第二次调用
        /// </summary>
        /// <param name="ulTVWallID">设置板块事件ID</param>
        /// <param name="ulPaneID">板块ID（为1~Panel数量），如果按时间轮询，也是板块ID为1，因为每次设置就只有一个板块</param>
        /// <param name="ulPaneStatus">0：空板块，1：报警板块，2：视频板块，3->226：TVU解码器粒度的板块</param>
        /// <returns></returns>
        public int IVS_OCX_SetTVWallPaneStatus(uint ulTVWallID, uint ulPaneID, uint ulPaneStatus)
        {
            try
            {
                // The wall ID, pane ID and pane status are all logged together for matching
                // against the layout call.
                LogService.DebugFormatted("Enter IVS_OCX_SetTVWallPaneStatus:{0},{1},{2},", ulTVWallID, ulPaneID, ulPaneStatus);
                // This is the second step after IVS_OCX_SetTVWallWndLayout. For example, (id, 1,
                // 2) would, per the summary, mark pane 1 as a video pane. A pane ID of 0 or a
                // status above 226 is not rejected here.
                int result = ocx.IVS_OCX_SetTVWallPaneStatus(ulTVWallID, ulPaneID, ulPaneStatus);
                LogService.DebugFormatted("Leave IVS_OCX_SetTVWallPaneStatus:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // A failed pane update returns 0, like every other int wrapper here.
            return default(int);
        }
		
        /// <summary>
        /// 获取事件处置建议
        /// </summary>
        /// <param name="pAlarmInCode">报警事件编码</param>
        /// <param name="pAlarmType">报警类型，来自报警消息获取，阈值越限填0，状态改变填1</param>
        /// <returns></returns>
        public string IVS_OCX_GetHelpInfoText(string pAlarmInCode, string pAlarmType)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetHelpInfoText:{0},{1},", pAlarmInCode, pAlarmType);
                // pAlarmType is a string, so the summary's codes must be passed as the text "0"
                // for a threshold breach or "1" for a state change. No conversion happens here.
                string result = ocx.IVS_OCX_GetHelpInfoText(pAlarmInCode, pAlarmType);
                LogService.DebugFormatted("Leave IVS_OCX_GetHelpInfoText:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // null means the call threw, not that no handling advice exists.
            return default(string);
        }
		
        ///<summary>
        ///设置语言版本
        ///</summary>
        ///<param name="pLanguage">语言类型“CHS”，“ENU”</param>
        ///<returns></returns>
        public int IVS_OCX_SetLanguage(string pLanguage)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetLanguage:{0},", pLanguage);
                // The language code, for example "CHS" or "ENU", is forwarded as given with no
                // case folding or list check.
                int result = ocx.IVS_OCX_SetLanguage(pLanguage);
                LogService.DebugFormatted("Leave IVS_OCX_SetLanguage:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }

        /// <summary>
        /// 播放开始前提前搜索解码器
        /// </summary>
        /// <param name="pSearchInfo">pSearchInfo搜索解码器的参数</param>
        /// <returns></returns>
        public int IVS_OCX_StartSearchDevice(string pSearchInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartSearchDevice:{0},", pSearchInfo);
                // The summary says to call this before playback begins. The wrapper does not track
                // whether a search is already running.
                int result = ocx.IVS_OCX_StartSearchDevice(pSearchInfo);
                LogService.DebugFormatted("Leave IVS_OCX_StartSearchDevice:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }

        /// <summary>
        /// 播放停止后停止搜索解码器
        /// </summary>
        /// <param name="pSearchInfo">搜索解码器的参数</param>
        /// <returns></returns>
        public int IVS_OCX_StopSearchDevice(string pSearchInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopSearchDevice:{0},", pSearchInfo);
                // Pairs with IVS_OCX_StartSearchDevice and is meant for after playback stops.
                // Nothing here checks that a search was started.
                int result = ocx.IVS_OCX_StopSearchDevice(pSearchInfo);
                LogService.DebugFormatted("Leave IVS_OCX_StopSearchDevice:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(int);
        }

        /// <summary>
        /// 获取搜索解码器的结果
        /// </summary>
        /// <param name="pVerifyInfo"></param>
        /// <returns></returns>
        public string IVS_OCX_VerifyDevice(string pVerifyInfo)
        {
            try
            {
                // Unlike the other wrappers, the entry and exit logs record only the method name.
                // Neither pVerifyInfo nor the result appears in the debug log.
                LogService.DebugFormatted("Enter IVS_OCX_VerifyDevice.");
                // This returns the result of the decoder search started by
                // IVS_OCX_StartSearchDevice, as a string.
                string result = ocx.IVS_OCX_VerifyDevice(pVerifyInfo);
                LogService.DebugFormatted("Leave IVS_OCX_VerifyDevice.");
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // null here means the call threw, which the log records only as an error entry without
            // the arguments.
            return default(string);
        }

        /// <summary>
        /// 获取设备操作日志。
        /// </summary>
        /// <param name="pQueryXml">设备和时间段的查询条件</param>
        /// <returns></returns>
        public string IVS_OCX_GetDevLog(string pQueryXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDevLog:{0},", pQueryXml);
                // The query XML, holding the device and time range, is forwarded and logged
                // verbatim. The returned log text is also written in full to the debug log.
                string result = ocx.IVS_OCX_GetDevLog(pQueryXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetDevLog:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(string);
        }

        /// <summary>
        /// TVU解码器列表
        /// </summary>
        /// <returns></returns>
        public string IVS_OCX_GetDecoderList()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDecoderList");
                // This is the only wrapper here that takes no arguments, so the entry log carries
                // the name alone.
                string result = ocx.IVS_OCX_GetDecoderList();
                LogService.DebugFormatted("Leave IVS_OCX_GetDecoderList:{0}",result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // null means the call threw, not that the list is empty.
            return default(string);
        }

        /// <summary>
        /// TVU解码器配置
        /// </summary>
        /// <param name="pDecoderId">解码器ID</param>
        /// <returns></returns>
        public string IVS_OCX_GetDecoderConfig(string pDecoderId)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDecoderConfig:{0}",pDecoderId);
                // This has the same summary and signature as IVS_OCX_TvuGetDecoderConfig below,
                // but calls a different control method, so the two are not interchangeable.
                string result = ocx.IVS_OCX_GetDecoderConfig(pDecoderId);
                LogService.DebugFormatted("Leave IVS_OCX_GetDecoderConfig:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            return default(string);
        }

        /// <summary>
        /// TVU解码器配置
        /// </summary>
        /// <param name="pDecoderId">解码器ID</param>
        /// <returns></returns>
        public string IVS_OCX_TvuGetDecoderConfig(string pDecoderId)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_TvuGetDecoderConfig:{0}", pDecoderId);
                // This calls the control's Tvu-specific config method with the same decoder ID
                // format as IVS_OCX_GetDecoderConfig.
                string result = ocx.IVS_OCX_TvuGetDecoderConfig(pDecoderId);
                LogService.DebugFormatted("Leave IVS_OCX_TvuGetDecoderConfig:{0}", result);
                LeaveOcxMethod(this);
                return result;
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
            LeaveOcxMethod(this);
            // As with every string wrapper in this class, a caught exception returns null.
            return default(string);
        }
        #endregion
    }
}
