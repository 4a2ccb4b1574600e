/*
 * Forwards each call one-for-one to the ocx control, which sits behind the AxIVS_OCXPlayer
 * wrapper, and surrounds every call with logging and failure handling. Each method follows the
 * same order: it writes an Enter log line, passes its arguments to the control unchanged, writes a
 * Leave log line, calls LeaveOcxMethod(this) and returns the control's value as it came back. If
 * anything in the try block throws, the exception goes to LogService.Error, LeaveOcxMethod(this)
 * still runs, and the method returns GetDefaultValue for its return type instead of rethrowing.
 * The code here holds no state of its own and enforces no call order between methods.
 */
using AxIVS_OCXPlayer;
using JALLATIX.EIVS.CoreService;
using System;
namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper
    {
        /// <summary>
        /// Both arguments go to the debug log before the call. Every Enter format string ends in a
        /// comma, so pCameraCode "C01" and pAlias "Gate" give "Enter
        /// IVS_OCX_SetCameraAlias:C01,Gate,". The control's uint result is returned untouched.
        /// </summary>
        public uint IVS_OCX_SetCameraAlias(string pCameraCode, string pAlias)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetCameraAlias:{0},{1},", pCameraCode, pAlias);
                // A throw here, or in either log call, skips the rest of the try block and jumps
                // to the catch, so a failed call never writes its Leave line.
                var rst = ocx.IVS_OCX_SetCameraAlias(pCameraCode, pAlias);
                LogService.DebugFormatted("Leave IVS_OCX_SetCameraAlias:{0}", rst);
                // LeaveOcxMethod is called on the normal path here and again in the catch, so both
                // the success exit and the exception exit pass through it before returning.
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // The cast unboxes GetDefaultValue's object result. It succeeds only if the boxed
                // value is exactly a uint; any other type would throw InvalidCastException from
                // inside the catch and reach the caller. Otherwise a caller cannot tell this
                // fallback from the same value returned by the control.
                return (uint)GetDefaultValue(typeof(uint));
            }
        }

        /// <summary>
        /// Returns the control's string as it came back. On failure the catch casts
        /// GetDefaultValue(typeof(string)) to string, and that cast also accepts a null result
        /// without throwing.
        /// </summary>
        public string IVS_OCX_GetCameraAlias(string pCameraCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetCameraAlias:{0},", pCameraCode);
                var rst = ocx.IVS_OCX_GetCameraAlias(pCameraCode);
                // The whole returned string goes into the debug log, so a long result is logged in
                // full on every call.
                LogService.DebugFormatted("Leave IVS_OCX_GetCameraAlias:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Takes no input, so the Enter line has no placeholder; only the Leave line carries data,
        /// the full string the control returned.
        /// </summary>
        public string IVS_OCX_GetAllCameraAlias()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetAllCameraAlias");
                var rst = ocx.IVS_OCX_GetAllCameraAlias();
                LogService.DebugFormatted("Leave IVS_OCX_GetAllCameraAlias:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// The three arguments reach the control in the same order they arrive. lWndID is an int
        /// here, the same type StopRealPlay takes, and the control's int result is returned
        /// unchanged.
        /// </summary>
        public int IVS_OCX_StartRealPlay(string pMediaPara, string pCameraCode, int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StartRealPlay:{0},{1},{2},", pMediaPara, pCameraCode, lWndID);
                var rst = ocx.IVS_OCX_StartRealPlay(pMediaPara, pCameraCode, lWndID);
                LogService.DebugFormatted("Leave IVS_OCX_StartRealPlay:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Only lWndID is logged and forwarded. The wrapper does not check it against any value
        /// obtained earlier from StartRealPlay, GetFreeWnd or GetMouseWnd.
        /// </summary>
        public int IVS_OCX_StopRealPlay(int lWndID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopRealPlay:{0},", lWndID);
                var rst= ocx.IVS_OCX_StopRealPlay(lWndID);
                LogService.DebugFormatted("Leave IVS_OCX_StopRealPlay:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Takes no arguments and returns the control's int. On exception the int fallback comes
        /// back, and nothing marks it as a failure.
        /// </summary>
        public int IVS_OCX_GetMouseWnd()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetMouseWnd");
                var rst= ocx.IVS_OCX_GetMouseWnd();
                LogService.DebugFormatted("Leave IVS_OCX_GetMouseWnd:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Works the same way as GetMouseWnd. A caller that feeds this result into StartRealPlay
        /// gets no signal when the value is the catch fallback.
        /// </summary>
        public int IVS_OCX_GetFreeWnd()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetFreeWnd");
                var rst= ocx.IVS_OCX_GetFreeWnd();
                LogService.DebugFormatted("Leave IVS_OCX_GetFreeWnd:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// There is no guard against repeated or out-of-order calls. Calling this twice, or calling
        /// other methods before it, simply forwards to the control, and the control's result
        /// decides the outcome.
        /// </summary>
        public int IVS_OCX_Init()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_Init");
                var rst= ocx.IVS_OCX_Init();
                LogService.DebugFormatted("Leave IVS_OCX_Init:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// As with Init, no flag is kept, so nothing in this method stops later calls reaching the
        /// control after Cleanup has run.
        /// </summary>
        public int IVS_OCX_Cleanup()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_Cleanup");
                var rst= ocx.IVS_OCX_Cleanup();
                LogService.DebugFormatted("Leave IVS_OCX_Cleanup:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// The version comes back as a single int from the control and is logged as that decimal
        /// number; it is not formatted or split into parts here.
        /// </summary>
        public int IVS_OCX_GetVersion()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetVersion");
                var rst= ocx.IVS_OCX_GetVersion();
                LogService.DebugFormatted("Leave IVS_OCX_GetVersion:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// StopRealPlay returns int, but this method returns uint, so its fallback path unboxes
        /// GetDefaultValue(typeof(uint)) rather than an int.
        /// </summary>
        public uint IVS_OCX_StopAllRealPlay()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_StopAllRealPlay");
                var rst= ocx.IVS_OCX_StopAllRealPlay();
                LogService.DebugFormatted("Leave IVS_OCX_StopAllRealPlay:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (uint)GetDefaultValue(typeof(uint));
            }
        }

        /// <summary>
        /// lWindowsNum is a uint passed through without any range check; the int result is whatever
        /// the control reports for the requested count.
        /// </summary>
        public int IVS_OCX_SetWndLayout(uint lWindowsNum)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetWndLayout:{0},", lWindowsNum);
                var rst= ocx.IVS_OCX_SetWndLayout(lWindowsNum);
                LogService.DebugFormatted("Leave IVS_OCX_SetWndLayout:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// ulColor is forwarded as one uint and logged through the {0} placeholder in decimal, so a
        /// combined value shows up in the log as a single decimal number.
        /// </summary>
        public uint IVS_OCX_SetColor(uint ulColor)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetColor:{0},", ulColor);
                var rst= ocx.IVS_OCX_SetColor(ulColor);
                LogService.DebugFormatted("Leave IVS_OCX_SetColor:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (uint)GetDefaultValue(typeof(uint));
            }
        }
        /// <summary>
        /// This is the only method that logs at Info level, and it writes neither its arguments nor
        /// its result. The user name, password, server address, port and returned string all stay
        /// out of the log. pPort is a string and is passed through without being parsed as a
        /// number.
        /// </summary>
        public string IVS_OCX_Login(string pUserName, string pPWD, string pServerIP, string pPort, uint ulClientType)
        {
            try
            {
                LogService.InfoFormatted("Enter IVS_OCX_Login");
                var rst= ocx.IVS_OCX_Login(pUserName, pPWD, pServerIP, pPort, ulClientType);
                // The Leave line carries no result, so a failed login appears in the log only as
                // an Error entry from the catch, or not at all if the control returns normally.
                LogService.InfoFormatted("Leave IVS_OCX_Login");
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// ulToolbarFlag reaches the control as one uint; no validation or decomposition of the
        /// value happens here.
        /// </summary>
        public int IVS_OCX_SetToolbar(uint ulToolbarFlag)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetToolbar:{0},", ulToolbarFlag);
                var rst= ocx.IVS_OCX_SetToolbar(ulToolbarFlag);
                LogService.DebugFormatted("Leave IVS_OCX_SetToolbar:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Neither the request XML nor the reply is logged; the Enter and Leave lines carry only
        /// the method name. The XML is not parsed or checked before it is forwarded.
        /// </summary>
        public string IVS_OCX_AddUser(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AddUser");
                var rst = ocx.IVS_OCX_AddUser(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_AddUser");
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Logs the domain code and the user ID; "D1" and 42 give "Enter
        /// IVS_OCX_DeleteUser:D1,42,". The int result is logged at Leave and returned.
        /// </summary>
        public int IVS_OCX_DeleteUser(string pDomainCode, uint ulUserID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteUser:{0},{1},", pDomainCode, ulUserID);
                var rst= ocx.IVS_OCX_DeleteUser(pDomainCode, ulUserID);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteUser:{0}" , rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
		}
        /// <summary>
        /// The query string is not logged (the Enter line stops after the colon), but the returned
        /// list is logged in full at Leave.
        /// </summary>
        public string IVS_OCX_GetUserList(string pUnifiedQuery)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetUserList:");
                // this.ocx is the same field the other methods reach without the qualifier; the
                // call behaves the same either way.
                var rst = this.ocx.IVS_OCX_GetUserList(pUnifiedQuery);
                LogService.DebugFormatted("Leave IVS_OCX_GetUserList:{0}",rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// No session or user value is passed; the control alone decides what is ended. Because
        /// exceptions are swallowed, a caller learns of a failed logout only from the returned int.
        /// </summary>
        public int IVS_OCX_Logout()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_Logout");
                var rst= ocx.IVS_OCX_Logout();
                LogService.DebugFormatted("Leave IVS_OCX_Logout:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// This setter and the getter below form a pair. The setter sends a string and gets a uint
        /// back, while the getter returns a string. Nothing is cached or compared here, so each get
        /// reads from the control again.
        /// </summary>
        public uint IVS_OCX_SetLocalAlarmConfig(string pAlarmParm)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetLocalAlarmConfig:{0},", pAlarmParm);
                var rst= ocx.IVS_OCX_SetLocalAlarmConfig(pAlarmParm);
                LogService.DebugFormatted("Leave IVS_OCX_SetLocalAlarmConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (uint)GetDefaultValue(typeof(uint));
            }
        }

        /// <summary>
        /// Reads the current configuration string from the control on every call and logs all of it
        /// at Leave.
        /// </summary>
        public string IVS_OCX_GetLocalAlarmConfig()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetLocalAlarmConfig");
                var rst= ocx.IVS_OCX_GetLocalAlarmConfig();
                LogService.DebugFormatted("Leave IVS_OCX_GetLocalAlarmConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Same pass-through as the alarm pair. pRecordParm is written to the debug log in full
        /// before the call, so large configuration strings grow the log accordingly.
        /// </summary>
        public uint IVS_OCX_SetLocalRecordConfig(string pRecordParm)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetLocalRecordConfig:{0},", pRecordParm);
                var rst= ocx.IVS_OCX_SetLocalRecordConfig(pRecordParm);
                LogService.DebugFormatted("Leave IVS_OCX_SetLocalRecordConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (uint)GetDefaultValue(typeof(uint));
            }
        }

        /// <summary>
        /// Returns the control's string unchanged; on exception it returns the string fallback,
        /// which a caller could mistake for a real configuration.
        /// </summary>
        public string IVS_OCX_GetLocalRecordConfig()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetLocalRecordConfig");
                var rst= ocx.IVS_OCX_GetLocalRecordConfig();
                LogService.DebugFormatted("Leave IVS_OCX_GetLocalRecordConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// The capture parameters travel as one string, logged in full and forwarded without
        /// inspection; the uint status comes from the control.
        /// </summary>
        public uint IVS_OCX_SetLocalCaptureConfig(string pCaptureParm)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetLocalCaptureConfig:{0},", pCaptureParm);
                var rst= ocx.IVS_OCX_SetLocalCaptureConfig(pCaptureParm);
                LogService.DebugFormatted("Leave IVS_OCX_SetLocalCaptureConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (uint)GetDefaultValue(typeof(uint));
            }
        }

        /// <summary>
        /// The getter for the capture setting; its result is logged in full and returned as is.
        /// </summary>
        public string IVS_OCX_GetLocalCaptureConfig()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetLocalCaptureConfig");
                var rst= ocx.IVS_OCX_GetLocalCaptureConfig();
                LogService.DebugFormatted("Leave IVS_OCX_GetLocalCaptureConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// The network parameter string is logged and forwarded exactly as given. The wrapper
        /// method name matches the control member name letter for letter, including the capital W.
        /// </summary>
        public uint IVS_OCX_SetLocalNetWorkConfig(string pNetWorkParm)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetLocalNetWorkConfig:{0},", pNetWorkParm);
                var rst= ocx.IVS_OCX_SetLocalNetWorkConfig(pNetWorkParm);
                LogService.DebugFormatted("Leave IVS_OCX_SetLocalNetWorkConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (uint)GetDefaultValue(typeof(uint));
            }
        }

        /// <summary>
        /// Returns the network configuration string from the control, or the string fallback if
        /// anything throws.
        /// </summary>
        public string IVS_OCX_GetLocalNetWorkConfig()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetLocalNetWorkConfig");
                var rst= ocx.IVS_OCX_GetLocalNetWorkConfig();
                LogService.DebugFormatted("Leave IVS_OCX_GetLocalNetWorkConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// The PTZ parameter string follows the same set path: logged, forwarded, uint status
        /// returned.
        /// </summary>
        public uint IVS_OCX_SetLocalPTZConfig(string pPTZParm)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetLocalPTZConfig:{0},", pPTZParm);
                var rst= ocx.IVS_OCX_SetLocalPTZConfig(pPTZParm);
                LogService.DebugFormatted("Leave IVS_OCX_SetLocalPTZConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (uint)GetDefaultValue(typeof(uint));
            }
        }

        /// <summary>
        /// Returns the PTZ configuration string the control reports; it is not parsed here.
        /// </summary>
        public string IVS_OCX_GetLocalPTZConfig()
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetLocalPTZConfig");
                var rst= ocx.IVS_OCX_GetLocalPTZConfig();
                LogService.DebugFormatted("Leave IVS_OCX_GetLocalPTZConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Takes a camera code and a uint ulLinkMode, and logs both; "C01" and 2 give "Enter
        /// IVS_OCX_SetLocalCameraLinkConfig:C01,2,".
        /// </summary>
        public uint IVS_OCX_SetLocalCameraLinkConfig(string pCameraCode, uint ulLinkMode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetLocalCameraLinkConfig:{0},{1},", pCameraCode, ulLinkMode);
                var rst= ocx.IVS_OCX_SetLocalCameraLinkConfig(pCameraCode, ulLinkMode);
                LogService.DebugFormatted("Leave IVS_OCX_SetLocalCameraLinkConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (uint)GetDefaultValue(typeof(uint));
            }
        }

        /// <summary>
        /// Unlike the other local getters, this returns a uint instead of a string, so its fallback
        /// path unboxes GetDefaultValue(typeof(uint)).
        /// </summary>
        public uint IVS_OCX_GetLocalCameraLinkConfig(string pCameraCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetLocalCameraLinkConfig:{0},", pCameraCode);
                var rst= ocx.IVS_OCX_GetLocalCameraLinkConfig(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetLocalCameraLinkConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (uint)GetDefaultValue(typeof(uint));
            }
        }

        /// <summary>
        /// Only the camera code is passed to the control; it logs the uint result and returns it.
        /// </summary>
        public uint IVS_OCX_DelLocalCameraLinkConfig(string pCameraCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DelLocalCameraLinkConfig:{0},", pCameraCode);
                var rst= ocx.IVS_OCX_DelLocalCameraLinkConfig(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_DelLocalCameraLinkConfig:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (uint)GetDefaultValue(typeof(uint));
            }
        }

        /// <summary>
        /// Takes the same domain code and user ID arguments as DeleteUser but returns the control's
        /// string, which is logged in full at Leave.
        /// </summary>
        public string IVS_OCX_GetUserInfo(string pDomainCode, uint ulUserID)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetUserInfo:{0},{1},", pDomainCode, ulUserID);
                var rst= ocx.IVS_OCX_GetUserInfo(pDomainCode, ulUserID);
                LogService.DebugFormatted("Leave IVS_OCX_GetUserInfo:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Neither password is logged, and the int result is not logged either. Success or failure
        /// shows only in the return value, or as an Error entry written by the catch.
        /// </summary>
        public int IVS_OCX_ChangePWD(string pOldPWD, string pNewPWD)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ChangePWD");
                // Both passwords are forwarded unchanged and in this order; the wrapper does not
                // compare or check them.
                var rst= ocx.IVS_OCX_ChangePWD(pOldPWD, pNewPWD);
                LogService.DebugFormatted("Leave IVS_OCX_ChangePWD");
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// Logs the domain code and user ID but keeps pNewPWD out of the Enter line, whose format
        /// has no trailing comma. The int result is logged at Leave.
        /// </summary>
        public int IVS_OCX_ResetPWD(string pDomainCode, uint ulUserID, string pNewPWD)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ResetPWD:{0},{1}", pDomainCode, ulUserID);
                var rst= ocx.IVS_OCX_ResetPWD(pDomainCode, ulUserID, pNewPWD);
                LogService.DebugFormatted("Leave IVS_OCX_ResetPWD:{0}",  rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        /// <summary>
        /// Unlike AddUser, this logs both the request XML and the reply in full at debug level.
        /// </summary>
        public string IVS_OCX_GetUserGroupList(string pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetUserGroupList:{0},", pReqXml);
                var rst = ocx.IVS_OCX_GetUserGroupList(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetUserGroupList:{0}",rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// Forwards the plan string and returns the control's string reply, or the string fallback
        /// if the call throws.
        /// </summary>
        public string IVS_OCX_ModifyRecordPlan(string pRecordPlan)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyRecordPlan:{0},", pRecordPlan);
                var rst= ocx.IVS_OCX_ModifyRecordPlan(pRecordPlan);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyRecordPlan:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// Calls the control's IVS_OCX_ModifyBatchRecordPlan rather than IVS_OCX_ModifyRecordPlan.
        /// Both log lines use the batch name, so searching the log for this wrapper's own name
        /// finds nothing.
        /// </summary>
        public string IVS_OCX_ModifyRecordPlanEx(string pRecordPlan)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_ModifyBatchRecordPlan:{0},", pRecordPlan);
                var rst = ocx.IVS_OCX_ModifyBatchRecordPlan(pRecordPlan);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyBatchRecordPlan:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        /// <summary>
        /// Takes the deletion request as one string and returns the control's string reply. As with
        /// the other record-plan methods, nothing is parsed here.
        /// </summary>
        public string IVS_OCX_DeleteRecordPlan(string pDelRecPlanXML)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_DeleteRecordPlan:{0},", pDelRecPlanXML);
                var rst= ocx.IVS_OCX_DeleteRecordPlan(pDelRecPlanXML);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteRecordPlan:{0}", rst);
                LeaveOcxMethod(this);
                return rst;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        
	}
}
