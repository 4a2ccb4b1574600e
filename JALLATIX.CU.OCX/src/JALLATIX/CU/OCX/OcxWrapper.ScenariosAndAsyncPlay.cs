/*
 * Forwards each public call unchanged to the method of the same name on the ocx member and returns
 * that method's result, adding logging and exception containment around every control call. Each
 * method runs the same fixed sequence: a debug line with the method name and usually its
 * arguments, the ocx call, a debug line with the result, then LeaveOcxMethod(this), then the
 * return. When any step in that sequence throws, LogService.Error records the exception and
 * LeaveOcxMethod(this) still runs. The method then returns a fallback value instead of rethrowing.
 * The only state these methods touch is the ocx member and whatever LeaveOcxMethod works on, both
 * shared across the whole partial class.
 */
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.OCX
{
    using System;

    /// <summary>
    /// OCX Wrapper
    /// </summary>
    public partial class OcxWrapper
    {
        #region byRef methods

        /// <summary>
        /// IVS_OCX_StartBackupPlayBackTVWall
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="pDomainCode"></param>
        /// <param name="pNVRCode"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="pPlaybackParam"></param>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StartBackupPlayBackTVWall(uint ulTVWallID, string pDomainCode, string pNVRCode, string pCameraCode, string pPlaybackParam, int lWndID)
        {
            // The try covers the logging as well as the ocx call, so a failure in the Enter or
            // Leave log line also lands in the catch. That turns an otherwise successful control
            // result into the fallback value.
            try
            {
                // The six placeholders take the arguments in declaration order, so a call with
                // ulTVWallID 2 and lWndID 7 puts 2 in slot {0} and 7 in slot {5}, with the four
                // strings in between.
                LogService.DebugFormatted("Enter IVS_OCX_StartBackupPlayBackTVWall:{0},{1},{2},{3},{4},{5},", ulTVWallID, pDomainCode, pNVRCode, pCameraCode, pPlaybackParam, lWndID);
                // All six arguments are passed through as received; none of the domain, NVR or
                // camera code strings is checked for null or empty before the call.
                int resault = ocx.IVS_OCX_StartBackupPlayBackTVWall(ulTVWallID, pDomainCode, pNVRCode, pCameraCode, pPlaybackParam, lWndID);
                LogService.DebugFormatted("Leave IVS_OCX_StartBackupPlayBackTVWall:{0}", resault);
                // LeaveOcxMethod must run on every exit, and there is no finally block, so it is
                // called once at the end of the try and again in the catch. Any new return path
                // added to this method needs its own call. If LeaveOcxMethod itself throws here,
                // the catch runs it a second time.
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                // Catching Exception means every managed failure from the ocx call or from the
                // logging stops here. Nothing is rethrown, so callers learn of a failure only
                // through the returned value.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The unboxing cast needs GetDefaultValue to return a boxed int for typeof(int). A
                // null would throw NullReferenceException, and any other type would throw
                // InvalidCastException; either would be raised inside the catch and escape to the
                // caller.
                return (int)GetDefaultValue(typeof(int));
            }

        }
        /// <summary>
        /// IVS_OCX_StopBackuplayBackTVWall
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StopBackuplayBackTVWall(uint ulTVWallID, int lWndID)
        {
            try
            {
                // Logs ulTVWallID and then lWndID, the same wall and window identifiers that
                // IVS_OCX_StartBackupPlayBackTVWall receives, so the Enter lines of a start and a
                // stop can be paired by those two values.
                LogService.DebugFormatted("Enter IVS_OCX_StopBackuplayBackTVWall:{0},{1},", ulTVWallID, lWndID);
                // Only the wall and window identifiers are passed; the domain, NVR, camera and
                // playback strings given to the start call are not passed again here.
                int resault = ocx.IVS_OCX_StopBackuplayBackTVWall(ulTVWallID, lWndID);
                LogService.DebugFormatted("Leave IVS_OCX_StopBackuplayBackTVWall:{0}", resault);
                // This runs after the Leave log line, so if that logging throws, the catch path
                // makes this call instead.
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // Callers cannot tell a caught exception apart from a genuine control result that
                // happens to equal this fallback.
                return (int)GetDefaultValue(typeof(int));
            }
        }

        #endregion byRef methods

        #region noByRef methods

        /// <summary>
        /// IVS_OCX_GetAbilityInfo
        /// </summary>
        /// <returns></returns>
        public uint IVS_OCX_GetAbilityInfo()
        {
            try
            {
                // The method takes no arguments, so the Enter line carries only the method name
                // and DebugFormatted receives no format values.
                LogService.DebugFormatted("Enter IVS_OCX_GetAbilityInfo");
                // The result is a uint, unlike most wrappers here that return int. It is returned
                // without interpretation, and the Leave line records it as it is.
                uint resault = ocx.IVS_OCX_GetAbilityInfo();
                LogService.DebugFormatted("Leave IVS_OCX_GetAbilityInfo:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // This uses typeof(uint) to match the return type. Unboxing needs the exact type,
                // so a boxed int coming back from GetDefaultValue would make this cast throw.
                return (uint)GetDefaultValue(typeof(uint));
            }
        }
        /// <summary>
        /// IVS_OCX_SetScenarioRecovery
        /// </summary>
        /// <param name="lRecovery"></param>
        /// <returns></returns>
        public int IVS_OCX_SetScenarioRecovery(int lRecovery)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetScenarioRecovery:{0},", lRecovery);
                // lRecovery is forwarded unchanged; no range is enforced here, so any int,
                // including a negative one, reaches the control.
                int resault = ocx.IVS_OCX_SetScenarioRecovery(lRecovery);
                LogService.DebugFormatted("Leave IVS_OCX_SetScenarioRecovery:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // This is the same int fallback as the other int wrappers; a caller comparing the
                // result against a success code should treat it as "no result".
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_GetScenarioRecovery
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_GetScenarioRecovery()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetScenarioRecovery");
                // The value comes fresh from the control on each call; the wrapper keeps no copy
                // of what was last passed to IVS_OCX_SetScenarioRecovery.
                int resault = ocx.IVS_OCX_GetScenarioRecovery();
                LogService.DebugFormatted("Leave IVS_OCX_GetScenarioRecovery:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_GetGraphicSelected
        /// </summary>
        /// <param name="ulWindowID"></param>
        /// <returns></returns>
        public string IVS_OCX_GetGraphicSelected(uint ulWindowID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetGraphicSelected:{0},", ulWindowID);
                // ulWindowID is forwarded as is, and the returned string is passed back without
                // parsing or a null check.
                string resault = ocx.IVS_OCX_GetGraphicSelected(ulWindowID);
                // The whole returned string goes into the debug line, so the size of the log entry
                // grows with whatever the control returns.
                LogService.DebugFormatted("Leave IVS_OCX_GetGraphicSelected:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // For string results the cast accepts null as well as a string, so unlike the
                // value-type wrappers this fallback cannot throw on a null. Callers should still
                // be ready for a null return.
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// IVS_OCX_EnableExchangePane
        /// </summary>
        /// <param name="ulStatus"></param>
        public void IVS_OCX_EnableExchangePane(uint ulStatus)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_EnableExchangePane:{0},", ulStatus);
                // The control call returns nothing, so there is no result to log or to replace on
                // failure. The caller cannot find out whether the call threw.
                ocx.IVS_OCX_EnableExchangePane(ulStatus);
                LogService.DebugFormatted("Leave IVS_OCX_EnableExchangePane");
                LeaveOcxMethod(this);
            }
            catch (Exception ex)
            {
                // After logging, the catch only calls LeaveOcxMethod and then returns normally, so
                // a failure here stays invisible to the caller.
                LogService.Error(ex);
                LeaveOcxMethod(this);
            }
        }
        /// <summary>
        /// IVS_OCX_SetRealTimeTempScenario
        /// </summary>
        /// <param name="pRealTimeScenarioXml"></param>
        /// <param name="pScenarioID"></param>
        /// <returns></returns>
        public int IVS_OCX_SetRealTimeTempScenario(string pRealTimeScenarioXml, string pScenarioID)
        {
            try
            {
                // Both the scenario XML and the ID go into the debug line as passed, so large
                // scenario documents make equally large log entries.
                LogService.DebugFormatted("Enter IVS_OCX_SetRealTimeTempScenario:{0},{1},", pRealTimeScenarioXml, pScenarioID);
                // The XML string is not parsed or validated here; the control receives exactly the
                // text the caller passed, paired with pScenarioID.
                int resault = ocx.IVS_OCX_SetRealTimeTempScenario(pRealTimeScenarioXml, pScenarioID);
                LogService.DebugFormatted("Leave IVS_OCX_SetRealTimeTempScenario:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_SetRecordTempScenario
        /// </summary>
        /// <param name="pRecordScenarioXml"></param>
        /// <param name="pScenarioID"></param>
        /// <returns></returns>
        public int IVS_OCX_SetRecordTempScenario(string pRecordScenarioXml, string pScenarioID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetRecordTempScenario:{0},{1},", pRecordScenarioXml, pScenarioID);
                // This has the same argument order as the real-time and e-map setters: XML first,
                // scenario ID second. Both are strings, so swapping them compiles and passes this
                // layer without any error.
                int resault = ocx.IVS_OCX_SetRecordTempScenario(pRecordScenarioXml, pScenarioID);
                LogService.DebugFormatted("Leave IVS_OCX_SetRecordTempScenario:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_SetEmapTempScenario
        /// </summary>
        /// <param name="pEmapScenarionXml"></param>
        /// <param name="pScenarioID"></param>
        /// <returns></returns>
        public int IVS_OCX_SetEmapTempScenario(string pEmapScenarionXml, string pScenarioID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetEmapTempScenario:{0},{1},", pEmapScenarionXml, pScenarioID);
                // The e-map XML and ID are forwarded unchanged, in the same order as the other
                // temporary-scenario setters.
                int resault = ocx.IVS_OCX_SetEmapTempScenario(pEmapScenarionXml, pScenarioID);
                LogService.DebugFormatted("Leave IVS_OCX_SetEmapTempScenario:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_GetRealTimeTempScenario
        /// </summary>
        /// <param name="pScenarioID"></param>
        /// <returns></returns>
        public string IVS_OCX_GetRealTimeTempScenario(string pScenarioID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRealTimeTempScenario:{0},", pScenarioID);
                // Reads by scenario ID only. The wrapper stores nothing from
                // IVS_OCX_SetRealTimeTempScenario, so whatever comes back is decided by the
                // control alone.
                string resault = ocx.IVS_OCX_GetRealTimeTempScenario(pScenarioID);
                LogService.DebugFormatted("Leave IVS_OCX_GetRealTimeTempScenario:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// IVS_OCX_GetRecordTempScenario
        /// </summary>
        /// <param name="pScenarioID"></param>
        /// <returns></returns>
        public string IVS_OCX_GetRecordTempScenario(string pScenarioID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRecordTempScenario:{0},", pScenarioID);
                // This is the read side of IVS_OCX_SetRecordTempScenario and uses the same
                // pScenarioID key; no text is held in this class between the two calls.
                string resault = ocx.IVS_OCX_GetRecordTempScenario(pScenarioID);
                LogService.DebugFormatted("Leave IVS_OCX_GetRecordTempScenario:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// IVS_OCX_GetEmapTempScenario
        /// </summary>
        /// <param name="pScenarioID"></param>
        /// <returns></returns>
        public string IVS_OCX_GetEmapTempScenario(string pScenarioID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetEmapTempScenario:{0},", pScenarioID);
                // This mirrors the other two temporary-scenario getters. The result string is
                // returned without parsing, and a caught failure gives the string fallback.
                string resault = ocx.IVS_OCX_GetEmapTempScenario(pScenarioID);
                LogService.DebugFormatted("Leave IVS_OCX_GetEmapTempScenario:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// IVS_OCX_KeyEventNotice
        /// </summary>
        /// <param name="ulCtrlKey"></param>
        /// <param name="ulKey"></param>
        public void IVS_OCX_KeyEventNotice(uint ulCtrlKey, uint ulKey)
        {
            try
            {
                // Logs ulCtrlKey and then ulKey, so every notified key adds two debug lines, Enter
                // and Leave.
                LogService.DebugFormatted("Enter IVS_OCX_KeyEventNotice:{0},{1},", ulCtrlKey, ulKey);
                // Neither value is translated; both reach the control as the raw uint values
                // received.
                ocx.IVS_OCX_KeyEventNotice(ulCtrlKey, ulKey);
                LogService.DebugFormatted("Leave IVS_OCX_KeyEventNotice");
                LeaveOcxMethod(this);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
            }
        }
        /// <summary>
        /// IVS_OCX_SetTitleBarStatus
        /// </summary>
        /// <param name="ulWndID"></param>
        /// <param name="ulStatusType"></param>
        /// <param name="ulShow"></param>
        /// <returns></returns>
        public uint IVS_OCX_SetTitleBarStatus(uint ulWndID, uint ulStatusType, uint ulShow)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetTitleBarStatus:{0},{1},{2},", ulWndID, ulStatusType, ulShow);
                // The three uint arguments go in the order window, status type, show. None is
                // range-checked, so any uint in each position reaches the control.
                uint resault = ocx.IVS_OCX_SetTitleBarStatus(ulWndID,ulStatusType,ulShow);
                LogService.DebugFormatted("Leave IVS_OCX_SetTitleBarStatus:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // This is the uint fallback again, matching the uint return type of the title-bar
                // call.
                return (uint)GetDefaultValue(typeof(uint));
            }
        }
        /// <summary>
        /// IVS_OCX_ModCameraSwitch
        /// </summary>
        /// <param name="pSwitchInfo"></param>
        /// <returns></returns>
        public int IVS_OCX_ModCameraSwitch(string pSwitchInfo)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModCameraSwitch:{0},", pSwitchInfo);
                // pSwitchInfo is forwarded as a single string; this layer does not inspect its
                // content.
                int resault = ocx.IVS_OCX_ModCameraSwitch(pSwitchInfo);
                LogService.DebugFormatted("Leave IVS_OCX_ModCameraSwitch:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_DeleteBroadcastFile
        /// </summary>
        /// <param name="pFileName"></param>
        /// <returns></returns>
        public int IVS_OCX_DeleteBroadcastFile(string pFileName)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteBroadcastFile:{0},", pFileName);
                // The file name is passed as a plain string. The wrapper does not touch the file
                // system, so nothing checks the path or whether the file exists before the call.
                int resault = ocx.IVS_OCX_DeleteBroadcastFile(pFileName);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteBroadcastFile:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_GetBroadcastCameraList
        /// </summary>
        /// <returns></returns>
        public string IVS_OCX_GetBroadcastCameraList()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetBroadcastCameraList");
                // This takes no input; the returned list string is passed back and logged in full.
                string resault = ocx.IVS_OCX_GetBroadcastCameraList();
                LogService.DebugFormatted("Leave IVS_OCX_GetBroadcastCameraList:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// IVS_OCX_AddBroadcastFile
        /// </summary>
        /// <param name="pFileName"></param>
        /// <returns></returns>
        public int IVS_OCX_AddBroadcastFile(string pFileName)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddBroadcastFile:{0},", pFileName);
                // This is the counterpart of IVS_OCX_DeleteBroadcastFile and takes the same
                // unchecked pFileName string; the returned int is the only sign of the outcome.
                int resault = ocx.IVS_OCX_AddBroadcastFile(pFileName);
                LogService.DebugFormatted("Leave IVS_OCX_AddBroadcastFile:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_GetBroadcastFileList
        /// </summary>
        /// <returns></returns>
        public string IVS_OCX_GetBroadcastFileList()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetBroadcastFileList");
                // The file list comes back as one string and is not split or parsed here.
                string resault = ocx.IVS_OCX_GetBroadcastFileList();
                LogService.DebugFormatted("Leave IVS_OCX_GetBroadcastFileList:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// IVS_OCX_ExGetDeviceStatus
        /// </summary>
        /// <param name="pReqXml"></param>
        /// <returns></returns>
        public string IVS_OCX_ExGetDeviceStatus(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ExGetDeviceStatus:{0},", pReqXml);
                // The request XML goes in and the response string comes back; both are written to
                // the debug log as they are.
                string resault = ocx.IVS_OCX_ExGetDeviceStatus(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_ExGetDeviceStatus:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// IVS_OCX_ExGetDeviceInfo
        /// </summary>
        /// <param name="pReqXml"></param>
        /// <returns></returns>
        public int IVS_OCX_ExGetDeviceInfo(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ExGetDeviceInfo:{0},", pReqXml);
                // Unlike IVS_OCX_ExGetDeviceStatus, which takes the same kind of request string
                // and returns a string, this call returns an int, so only a code comes back
                // through this wrapper.
                int resault = ocx.IVS_OCX_ExGetDeviceInfo(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_ExGetDeviceInfo:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_RefreshCameraList
        /// </summary>
        /// <returns></returns>
        public int IVS_OCX_RefreshCameraList()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_RefreshCameraList");
                // There are no arguments; the int result is passed back as the control reports it.
                int resault = ocx.IVS_OCX_RefreshCameraList();
                LogService.DebugFormatted("Leave IVS_OCX_RefreshCameraList:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_GetDeviceEncodeCapabilities
        /// </summary>
        /// <param name="pDevCode"></param>
        /// <returns></returns>
        public string IVS_OCX_GetDeviceEncodeCapabilities(string pDevCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetDeviceEncodeCapabilities:{0},", pDevCode);
                // pDevCode is forwarded unchanged, and the capability string is returned without
                // parsing.
                string resault = ocx.IVS_OCX_GetDeviceEncodeCapabilities(pDevCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetDeviceEncodeCapabilities:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// IVS_OCX_GetCUVersion
        /// </summary>
        /// <param name="pReqXml"></param>
        /// <returns></returns>
        public string IVS_OCX_GetCUVersion(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCUVersion:{0},", pReqXml);
                // The request XML and the returned version string are both logged as they are.
                string resault = ocx.IVS_OCX_GetCUVersion(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetCUVersion:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// IVS_OCX_StartRealPlayTVWall_Async
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="pRealplayParam"></param>
        /// <param name="ulWndID"></param>
        /// <param name="ulTransID"></param>
        /// <returns></returns>
        public int IVS_OCX_StartRealPlayTVWall_Async(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID, uint ulTransID)
        {
            try
            {
                // This Enter line records only the method name and none of the five arguments, so
                // the log cannot show which camera or window a call targeted. The Leave line still
                // records the returned int.
                LogService.DebugFormatted("Enter IVS_OCX_StartRealPlayTVWall_Async");
                // ulTransID is passed to the control unchanged together with the wall, camera,
                // parameter and window values. The wrapper keeps no record of it, so a caller that
                // needs the ID later must keep it itself.
                int resault = ocx.IVS_OCX_StartRealPlayTVWall_Async(ulTVWallID, pCameraCode, pRealplayParam, ulWndID, ulTransID);
                LogService.DebugFormatted("Leave IVS_OCX_StartRealPlayTVWall_Async:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_StartRealPlayTVWallPatrol
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="pCameraList"></param>
        /// <param name="pRealplayParam"></param>
        /// <param name="ulWndID"></param>
        /// <param name="ulTransID"></param>
        /// <returns></returns>
        public int IVS_OCX_StartRealPlayTVWallPatrol(uint ulTVWallID, string pCameraList, string pRealplayParam, uint ulWndID, uint ulTransID)
        {
            try
            {
                // As in the _Async start above, this Enter line omits all five arguments,
                // including the camera list.
                LogService.DebugFormatted("Enter IVS_OCX_StartRealPlayTVWallPatrol:");
                // pCameraList is forwarded as one string and is not split or counted here, so an
                // empty or malformed list reaches the control unchanged.
                int resault = ocx.IVS_OCX_StartRealPlayTVWallPatrol(ulTVWallID, pCameraList, pRealplayParam, ulWndID, ulTransID);
                LogService.DebugFormatted("Leave IVS_OCX_StartRealPlayTVWallPatrol:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_StopRealPlayTVWall_Async
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="ulWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StopRealPlayTVWall_Async(uint ulTVWallID, uint ulWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopRealPlayTVWall_Async:{0},{1},", ulTVWallID, ulWndID);
                // The window ID here is a uint, while IVS_OCX_StopBackuplayBackTVWall and
                // IVS_OCX_StopRealPlay_Async take an int, so callers holding one form must convert
                // before calling.
                int resault = ocx.IVS_OCX_StopRealPlayTVWall_Async(ulTVWallID,ulWndID);
                LogService.DebugFormatted("Leave IVS_OCX_StopRealPlayTVWall_Async:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_StartRealPlay_Async
        /// </summary>
        /// <param name="pMediaPara"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="lWndID"></param>
        /// <param name="lTransID"></param>
        /// <returns></returns>
        public int IVS_OCX_StartRealPlay_Async(string pMediaPara, string pCameraCode, int lWndID, uint lTransID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartRealPlay_Async:{0},{1},{2},{3},", pMediaPara, pCameraCode, lWndID, lTransID);
                // lWndID is an int while lTransID is a uint; both go through unchanged, so a
                // negative window ID is forwarded as it is.
                int resault = ocx.IVS_OCX_StartRealPlay_Async(pMediaPara, pCameraCode, lWndID, lTransID);
                LogService.DebugFormatted("Leave IVS_OCX_StartRealPlay_Async:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_StopRealPlay_Async
        /// </summary>
        /// <param name="lWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_StopRealPlay_Async(int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopRealPlay_Async:{0},", lWndID);
                // Only the int window ID is passed; the media parameters and camera code given to
                // IVS_OCX_StartRealPlay_Async are not needed again here.
                int resault = ocx.IVS_OCX_StopRealPlay_Async(lWndID);
                LogService.DebugFormatted("Leave IVS_OCX_StopRealPlay_Async:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_SetLogLevel
        /// </summary>
        /// <param name="ulLogLevel"></param>
        public void IVS_OCX_SetLogLevel(uint ulLogLevel)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetLogLevel:{0},", ulLogLevel);
                // ulLogLevel is forwarded unchanged, and no check limits it to a range here.
                ocx.IVS_OCX_SetLogLevel(ulLogLevel);
                LogService.DebugFormatted("Leave IVS_OCX_SetLogLevel");
                LeaveOcxMethod(this);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
            }
        }
        /// <summary>
        /// IVS_OCX_GetClusterList
        /// </summary>
        /// <param name="pReqXml"></param>
        /// <returns></returns>
        public string IVS_OCX_GetClusterList(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetClusterList:{0},", pReqXml);
                // The request XML and the returned cluster list are both logged in full.
                string resault = ocx.IVS_OCX_GetClusterList(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetClusterList:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// IVS_OCX_LockRecord
        /// </summary>
        /// <param name="pLockXml"></param>
        /// <returns></returns>
        public string IVS_OCX_LockRecord(string pLockXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_LockRecord:{0},", pLockXml);
                // The lock request is forwarded unchanged, and the control's string reply is
                // returned as it is.
                string resault = ocx.IVS_OCX_LockRecord(pLockXml);
                LogService.DebugFormatted("Leave IVS_OCX_LockRecord:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // Unlike the other string wrappers, which fall back to
                // GetDefaultValue(typeof(string)), this one returns string.Empty. A failed call
                // here therefore yields an empty string rather than whatever that helper gives.
                return string.Empty;
            }
        }
        /// <summary>
        /// IVS_OCX_GetVideoNumAndResource
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <returns></returns>
        public string IVS_OCX_GetVideoNumAndResource(string pCameraCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetVideoNumAndResource:{0},", pCameraCode);
                // pCameraCode is forwarded unchanged, and the returned string is not parsed here.
                string resault = ocx.IVS_OCX_GetVideoNumAndResource(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetVideoNumAndResource:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// IVS_OCX_UnlockBackupRecord
        /// </summary>
        /// <param name="pUnlockXml"></param>
        /// <returns></returns>
        public int IVS_OCX_UnlockBackupRecord(string pUnlockXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_UnlockBackupRecord:{0},", pUnlockXml);
                // This returns an int, while IVS_OCX_LockRecord returns a string; the backup
                // unlock call reports only a code.
                int resault = ocx.IVS_OCX_UnlockBackupRecord(pUnlockXml);
                LogService.DebugFormatted("Leave IVS_OCX_UnlockBackupRecord:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// IVS_OCX_LockBackupRecord
        /// </summary>
        /// <param name="pLockXml"></param>
        /// <returns></returns>
        public int IVS_OCX_LockBackupRecord(string pLockXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_LockBackupRecord:{0},", pLockXml);
                // This is the counterpart of IVS_OCX_UnlockBackupRecord. It takes the same kind of
                // XML string, returns an int, and gives the same int fallback on failure.
                int resault = ocx.IVS_OCX_LockBackupRecord(pLockXml);
                LogService.DebugFormatted("Leave IVS_OCX_LockBackupRecord:{0}", resault);
                LeaveOcxMethod(this);
                return resault;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The fallback is the same int default used by every int wrapper in this class.
                return (int)GetDefaultValue(typeof(int));
            }
        }

        #endregion noByRef methods
    }
}
