/*
 * Forwards each call one-for-one to the same-named method on the ocx field, adding debug logging
 * and error handling so that callers get a value back instead of an exception. Each method logs on
 * entry (usually with its arguments), calls ocx, logs on exit (usually with the result), calls
 * LeaveOcxMethod(this) and returns what ocx gave. If anything inside the try throws, the exception
 * goes to LogService.Error, LeaveOcxMethod(this) is called in the catch, and a fallback value is
 * returned. Most fallbacks come from GetDefaultValue for the declared return type.
 * IVS_OCX_GetStreamID returns string.Empty instead, and IVS_OCX_SetStreamID and
 * IVS_OCX_AdjustSpeed4TVWall return -1.
 */
using System;

namespace JALLATIX.CU.OCX
{
	public partial class OcxWrapper
	{
        /// <summary>
        /// Returns the string the control reports for window lWndID, and writes both the window ID
        /// and that string to the debug log. On an exception the result is whatever GetDefaultValue
        /// yields for String, cast with (String), so callers cannot count on the string.Empty
        /// fallback that IVS_OCX_GetStreamID uses.
        /// </summary>
        public string IVS_OCX_GetPlayBackStatus(Int32 lWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetPlayBackStatus:{0},", lWndID);
                String ret = ocx.IVS_OCX_GetPlayBackStatus(lWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetPlayBackStatus:{0}", ret);
                
                // LeaveOcxMethod is reached here only if both log calls and the ocx call succeed.
                // If any of them throws, control skips this line and the catch block makes the
                // call instead, so each path reaches LeaveOcxMethod once.
                LeaveOcxMethod(this);
                
                return ret;
            }
            catch(Exception ex)
            {
               // Control lands here from any throw in the entry log, the ocx call or the exit log,
               // before LeaveOcxMethod ran in the try.
               EIVS.CoreService.LogService.Error(ex);
               LeaveOcxMethod(this);
               
               // GetDefaultValue and the (String) cast run inside the catch, not the try, so an
               // exception from either of them reaches the caller instead of being logged here.
               return (String)GetDefaultValue(typeof(String));
            }
        }
        /// <summary>
        /// Passes ulToolbarFlag through unchanged. The wrapper does no masking or range check, so
        /// any UInt32 value reaches the control.
        /// </summary>
        public Int32 IVS_OCX_SetIAToolbar(UInt32 ulToolbarFlag)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetIAToolbar:{0},", ulToolbarFlag);
                Int32 ret = ocx.IVS_OCX_SetIAToolbar(ulToolbarFlag);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetIAToolbar:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                // (Int32) on an object is an unboxing cast, which succeeds only if GetDefaultValue
                // returns a boxed Int32. Any other boxed type would throw InvalidCastException out
                // of this catch block.
                return (Int32)GetDefaultValue(typeof(Int32));
            }   
        }
        /// <summary>
        /// Takes no arguments, so the entry log carries none, and the control's result code is
        /// logged on exit. Nothing in this wrapper tracks whether this has been called or enforces
        /// an order relative to IVS_OCX_CleanupTVWall.
        /// </summary>
        public Int32 IVS_OCX_InitTVWall()
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_InitTVWall");
                Int32 ret = ocx.IVS_OCX_InitTVWall();
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_InitTVWall:{0}", ret);

                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Mirror of IVS_OCX_InitTVWall with the same parameterless shape. The result code from the
        /// control is logged and returned unchanged, with the same Int32 fallback on failure.
        /// </summary>
        public Int32 IVS_OCX_CleanupTVWall()
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_CleanupTVWall");
                Int32 ret = ocx.IVS_OCX_CleanupTVWall();
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_CleanupTVWall:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Forwards all seven arguments in their declared order. Neither the entry log nor the exit
        /// log formats any argument or the returned string, so pPWD and the returned string stay
        /// out of the debug log, unlike most methods here, which log every argument.
        /// </summary>
        public String IVS_OCX_WinUserLogin(String pUserName, String pPWD, String pServerIP, String pServerPort, String pDomainName, UInt32 ulLoginType, UInt32 ulClientType)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_WinUserLogin");
                String ret = ocx.IVS_OCX_WinUserLogin(pUserName,pPWD,pServerIP,pServerPort,pDomainName, ulLoginType, ulClientType);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_WinUserLogin");

                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (String)GetDefaultValue(typeof(String));
            }
        }
        /// <summary>
        /// The window ID is signed and ulTime is unsigned, matching the control's signature. Both
        /// are logged and passed on without conversion.
        /// </summary>
        public Int32 IVS_OCX_SetPlayBackTime(Int32 lWndID, UInt32 ulTime)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetPlayBackTime:{0},{1},", lWndID, ulTime);
                Int32 ret = ocx.IVS_OCX_SetPlayBackTime(lWndID, ulTime);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetPlayBackTime:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// The whole pGraphicsXml string is written into the entry log, so a large graphics
        /// description produces an equally long debug line.
        /// </summary>
        public Int32 IVS_OCX_SetGraphics(UInt32 ulWindowID, String pGraphicsXml)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetGraphics:{0},{1},", ulWindowID, pGraphicsXml);
                Int32 ret = ocx.IVS_OCX_SetGraphics(ulWindowID, pGraphicsXml);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetGraphics:{0}", ret);

                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Differs from IVS_OCX_DeleteGraphics only in which control method it calls. Both take
        /// just the unsigned window ID and return the control's Int32 unchanged.
        /// </summary>
        public Int32 IVS_OCX_DeleteGraphicsSelected(UInt32 ulWindowID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_DeleteGraphicsSelected:{0},", ulWindowID);
                Int32 ret = ocx.IVS_OCX_DeleteGraphicsSelected(ulWindowID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_DeleteGraphicsSelected:{0}", ret);

                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Same shape as IVS_OCX_DeleteGraphicsSelected, calling the control's
        /// IVS_OCX_DeleteGraphics instead.
        /// </summary>
        public Int32 IVS_OCX_DeleteGraphics(UInt32 ulWindowID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_DeleteGraphics:{0},", ulWindowID);
                Int32 ret = ocx.IVS_OCX_DeleteGraphics(ulWindowID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_DeleteGraphics:{0}", ret);

                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Here the parameter string comes before the window ID, the reverse of most methods in
        /// this file, and the result is UInt32. The fallback cast (UInt32) is an unboxing cast, so
        /// it succeeds only if GetDefaultValue returns a boxed UInt32.
        /// </summary>
        public UInt32 IVS_OCX_StartLocalRecord(String pRecordPara, Int32 lWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_StartLocalRecord:{0},{1},", pRecordPara, lWndID);
                UInt32 ret = ocx.IVS_OCX_StartLocalRecord(pRecordPara, lWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_StartLocalRecord:{0}", ret);

                LeaveOcxMethod(this);
                
                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (UInt32)GetDefaultValue(typeof(UInt32));
            }
        }
        /// <summary>
        /// Takes only the signed window ID used by IVS_OCX_StartLocalRecord, but returns Int32
        /// where the start call returns UInt32.
        /// </summary>
        public Int32 IVS_OCX_StopLocalRecord(Int32 lWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_StopLocalRecord:{0},", lWndID);
                Int32 ret = ocx.IVS_OCX_StopLocalRecord(lWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_StopLocalRecord:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Forwards the window ID and returns the control's code. No state about whether drawing is
        /// on is kept here, so repeated calls all reach the control.
        /// </summary>
        public Int32 IVS_OCX_EnableDraw(UInt32 ulWindowID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_EnableDraw:{0},", ulWindowID);
                Int32 ret = ocx.IVS_OCX_EnableDraw(ulWindowID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_EnableDraw:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Counterpart of IVS_OCX_EnableDraw with the same argument and fallback. Nothing here
        /// checks that IVS_OCX_EnableDraw was called first.
        /// </summary>
        public Int32 IVS_OCX_DisableDraw(UInt32 ulWindowID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_DisableDraw:{0},", ulWindowID);
                Int32 ret = ocx.IVS_OCX_DisableDraw(ulWindowID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_DisableDraw:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Takes both the TV wall ID and the window ID, logs both and forwards them in that order.
        /// </summary>
        public Int32 IVS_OCX_PlayBackPauseTVWall(UInt32 ulTVWallID, Int32 lWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_PlayBackPauseTVWall:{0},{1},", ulTVWallID, lWndID);
                Int32 ret = ocx.IVS_OCX_PlayBackPauseTVWall(ulTVWallID, lWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_PlayBackPauseTVWall:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Same arguments and order as IVS_OCX_PlayBackPauseTVWall. The wrapper keeps no paused
        /// state, so resume is forwarded whether or not a pause happened.
        /// </summary>
        public Int32 IVS_OCX_PlayBackResumeTVWall(UInt32 ulTVWallID, Int32 lWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_PlayBackResumeTVWall:{0},{1},", ulTVWallID, lWndID);
                Int32 ret = ocx.IVS_OCX_PlayBackResumeTVWall(ulTVWallID, lWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_PlayBackResumeTVWall:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Forwards the four arguments in declared order, and the whole pPlaybackParam string is
        /// logged on entry.
        /// </summary>
        public Int32 IVS_OCX_StartPUPlayBackTVWall(UInt32 ulTVWallID, String pCameraCode, String pPlaybackParam, Int32 lWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_StartPUPlayBackTVWall:{0},{1},{2},{3},", ulTVWallID, pCameraCode, pPlaybackParam, lWndID);
                Int32 ret = ocx.IVS_OCX_StartPUPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam, lWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_StartPUPlayBackTVWall:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Adds ulTransID to the arguments of IVS_OCX_StartPUPlayBackTVWall and forwards it
        /// unchanged. The wrapper returns only the immediate Int32 from the control and does not
        /// wait for or match any later result carrying that ID.
        /// </summary>
        public Int32 IVS_OCX_StartPUPlayBackTVWall_Async(UInt32 ulTVWallID, String pCameraCode, String pPlaybackParam, Int32 lWndID, UInt32 ulTransID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_StartPUPlayBackTVWall_Async:{0},{1},{2},{3},{4},", ulTVWallID, pCameraCode, pPlaybackParam, lWndID, ulTransID);
                Int32 ret = ocx.IVS_OCX_StartPUPlayBackTVWall_Async(ulTVWallID, pCameraCode, pPlaybackParam, lWndID, ulTransID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_StartPUPlayBackTVWall_Async:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// 开始备用路级回放电视墙
        /// </summary>
        public Int32 IVS_OCX_StartBackupPlayBackTVWall_Async(UInt32 ulTVWallID, String pDomainCode, String pNVRCode, String pCameraCode, String pPlaybackParam, Int32 lWndID, UInt32 ulTransID)
        {
            // Passes all seven arguments in declared order, with the domain and NVR codes ahead of
            // the camera code. As with the other _Async calls, only the control's immediate Int32
            // is returned.
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_StartPUPlayBackTVWall_Async:{0},{1},{2},{3},{4},{5},{6},", ulTVWallID, pDomainCode, pNVRCode, pCameraCode, pPlaybackParam, lWndID, ulTransID);
                Int32 ret = ocx.IVS_OCX_StartBackupPlayBackTVWall_Async(ulTVWallID, pDomainCode, pNVRCode, pCameraCode, pPlaybackParam, lWndID, ulTransID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_StartPUPlayBackTVWall_Async:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Unlike the PU variant, the window ID here is UInt32 (ulWndID). It is logged and passed
        /// with no conversion.
        /// </summary>
        public Int32 IVS_OCX_StartPlatformPlayBackTVWall_Async(UInt32 ulTVWallID, String pCameraCode, String pPlaybackParam, UInt32 ulWndID, UInt32 ulTransID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_StartPlatformPlayBackTVWall_Async:{0},{1},{2},{3},{4},", ulTVWallID, pCameraCode, pPlaybackParam, ulWndID, ulTransID);
                Int32 ret = ocx.IVS_OCX_StartPlatformPlayBackTVWall_Async(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID, ulTransID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_StartPlatformPlayBackTVWall_Async:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Returns the stream ID string the control reports for the window, and writes both the
        /// window ID and the ID to the debug log.
        /// </summary>
        public String IVS_OCX_GetStreamID(UInt32 ulWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetStreamID:{0},", ulWndID);
                String ret = ocx.IVS_OCX_GetStreamID(ulWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetStreamID:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                // Returns a fixed empty string instead of the GetDefaultValue fallback. After a
                // failure, callers therefore see a value that cannot be told apart from an empty
                // ID returned by the control.
                return string.Empty;
            }
            
        }
        /// <summary>
        /// Accepts an unsigned window ID although the control method takes a signed one. The
        /// conversion happens inside the try block below.
        /// </summary>
        public Int32 IVS_OCX_SetStreamID(UInt32 ulWndID, String pStreamID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetStreamID:{0},{1},", ulWndID, pStreamID);
                // (Int32) narrows ulWndID. In the default unchecked context, values up to
                // 2147483647 pass unchanged, 2147483648 becomes -2147483648 and 4294967295 becomes
                // -1. In a checked context the OverflowException would land in the catch and yield
                // -1.
                Int32 ret = ocx.IVS_OCX_SetStreamID((Int32)ulWndID, pStreamID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetStreamID:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                // A fixed -1 fallback, which a caller cannot distinguish from a -1 returned by the
                // control itself.
                return -1;
            }

        }
        /// <summary>
        /// Takes only the signed window ID and forwards it. On failure it returns the fixed -1
        /// rather than the GetDefaultValue fallback.
        /// </summary>
        public Int32 IVS_OCX_AdjustSpeed4TVWall(Int32 lWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetStreamID:{0},", lWndID);
                Int32 ret = ocx.IVS_OCX_AdjustSpeed4TVWall(lWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetStreamID:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return -1;
            }
        }
        /// <summary>
        /// Takes the TV wall ID and an unsigned window ID, matching
        /// IVS_OCX_StartPlatformPlayBackTVWall_Async, and needs no ulTransID.
        /// </summary>
        public Int32 IVS_OCX_StopPlatformPlayBackTVWall_Async(UInt32 ulTVWallID, UInt32 ulWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_StopPlatformPlayBackTVWall_Async:{0},{1},", ulTVWallID, ulWndID);
                Int32 ret = ocx.IVS_OCX_StopPlatformPlayBackTVWall_Async(ulTVWallID, ulWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_StopPlatformPlayBackTVWall_Async:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Uses a signed window ID like IVS_OCX_StartPUPlayBackTVWall_Async. No transaction ID is
        /// passed, and only the control's immediate code is returned.
        /// </summary>
        public Int32 IVS_OCX_StopPUPlayBackTVWall_Async(UInt32 ulTVWallID, Int32 lWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_StopPUPlayBackTVWall_Async:{0},{1},", ulTVWallID, lWndID);
                Int32 ret = ocx.IVS_OCX_StopPUPlayBackTVWall_Async(ulTVWallID, lWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_StopPUPlayBackTVWall_Async:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Forwards to the control method of exactly this name with the TV wall ID and the signed
        /// window ID, in the same order as the other stop calls.
        /// </summary>
        public Int32 IVS_OCX_StopBackuplayBackTVWall_Async(UInt32 ulTVWallID, Int32 lWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_StopBackuplayBackTVWall_Async:{0},{1},", ulTVWallID, lWndID);
                Int32 ret = ocx.IVS_OCX_StopBackuplayBackTVWall_Async(ulTVWallID, lWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_StopBackuplayBackTVWall_Async:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Synchronous counterpart of IVS_OCX_StopPUPlayBackTVWall_Async with identical arguments.
        /// The wrapper adds nothing beyond logging and the fallback.
        /// </summary>
        public Int32 IVS_OCX_StopPUPlayBackTVWall(UInt32 ulTVWallID, Int32 lWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_StopPUPlayBackTVWall:{0},{1},", ulTVWallID, lWndID);
                Int32 ret = ocx.IVS_OCX_StopPUPlayBackTVWall(ulTVWallID, lWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_StopPUPlayBackTVWall:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Both the query string and the returned string are written in full to the debug log. A
        /// failure yields the GetDefaultValue fallback for String.
        /// </summary>
        public String IVS_OCX_GetRecordThumbnail(String pThumbnailQuery)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetRecordThumbnail:{0},", pThumbnailQuery);
                String ret = ocx.IVS_OCX_GetRecordThumbnail(pThumbnailQuery);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetRecordThumbnail:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (String)GetDefaultValue(typeof(String));
            }
        }
        /// <summary>
        /// Takes and returns UInt32. The fallback is unboxed with (UInt32), so it succeeds only if
        /// GetDefaultValue returns a boxed UInt32.
        /// </summary>
        public UInt32 IVS_OCX_GetPaneWnd(UInt32 ulWndID)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetPaneWnd:{0},", ulWndID);
                UInt32 ret = ocx.IVS_OCX_GetPaneWnd(ulWndID);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetPaneWnd:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (UInt32)GetDefaultValue(typeof(UInt32));
            }
        }
        /// <summary>
        /// Like IVS_OCX_WinUserLogin, neither log line formats pReqXml or the result, so the
        /// request body stays out of the debug log.
        /// </summary>
        public Int32 IVS_OCX_SetDevPWD(String pReqXml)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetDevPWD");
                Int32 ret = ocx.IVS_OCX_SetDevPWD(pReqXml);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetDevPWD");

                LeaveOcxMethod(this);
                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Passes ulSkinType through unchanged with no range check. Any UInt32 value reaches the
        /// control.
        /// </summary>
        public Int32 IVS_OCX_SetSkin(UInt32 ulSkinType)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_SetSkin:{0},", ulSkinType);
                Int32 ret = ocx.IVS_OCX_SetSkin(ulSkinType);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_SetSkin:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// The full pReqXml request is logged on entry and the control's Int32 code on exit.
        /// </summary>
        public Int32 IVS_OCX_ResetAlarm(String pReqXml)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_ResetAlarm:{0},", pReqXml);
                Int32 ret = ocx.IVS_OCX_ResetAlarm(pReqXml);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_ResetAlarm:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);
                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Sends the subscription request XML and returns only the control's Int32 code. The
        /// matching query is IVS_OCX_GetExEventSubscribe.
        /// </summary>
        public Int32 IVS_OCX_ExEventSubscribe(String pReqXml)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_ExEventSubscribe:{0},", pReqXml);
                Int32 ret = ocx.IVS_OCX_ExEventSubscribe(pReqXml);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_ExEventSubscribe:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Returns the control's string response to the request XML, and both are logged in full.
        /// </summary>
        public String IVS_OCX_GetExEventSubscribe(String pReqXml)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetExEventSubscribe:{0},", pReqXml);
                String ret = ocx.IVS_OCX_GetExEventSubscribe(pReqXml);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetExEventSubscribe:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (String)GetDefaultValue(typeof(String));
            }
        }
        /// <summary>
        /// Same shape as IVS_OCX_ExEventSubscribe, forwarding to the control's catalog subscription
        /// method.
        /// </summary>
        public Int32 IVS_OCX_ExCatalogSubscribe(String pReqXml)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_ExCatalogSubscribe:{0},", pReqXml);
                Int32 ret = ocx.IVS_OCX_ExCatalogSubscribe(pReqXml);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_ExCatalogSubscribe:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (Int32)GetDefaultValue(typeof(Int32));
            }
        }
        /// <summary>
        /// Returns the string the control gives for the request. A failure yields the
        /// GetDefaultValue fallback for String, not string.Empty.
        /// </summary>
        public String IVS_OCX_GetExCatalogSubscribeList(String pReqXml)
        {
            try
            {
                EIVS.CoreService.LogService.DebugFormatted("Enter IVS_OCX_GetExCatalogSubscribeList:{0},", pReqXml);
                String ret = ocx.IVS_OCX_GetExCatalogSubscribeList(pReqXml);
                EIVS.CoreService.LogService.DebugFormatted("Leave IVS_OCX_GetExCatalogSubscribeList:{0}", ret);

                LeaveOcxMethod(this);

                return ret;
            }
            catch (Exception ex)
            {
                EIVS.CoreService.LogService.Error(ex);
                LeaveOcxMethod(this);

                return (String)GetDefaultValue(typeof(String));
            }
        }
    }
}
