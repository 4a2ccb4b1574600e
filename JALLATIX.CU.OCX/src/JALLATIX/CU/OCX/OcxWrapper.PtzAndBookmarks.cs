/*
 * Wraps the player control held in the ocx field so the rest of the program can reach one group of
 * its functions through one class. These cover TV-wall patrol groups and plans, device reboot, NVR
 * manual shift, device cloning, configuration queries, percentage-based image adjustment,
 * recording bookmarks, PTZ presets, guard positions, cruise tracks and plans, and camera switch
 * groups. Every method runs the same steps: log the arguments, forward them unchanged to the
 * matching control call, log the result, call LeaveOcxMethod(this), and return the control's
 * value. If anything in the try block throws, the exception is logged rather than rethrown,
 * LeaveOcxMethod still runs once, and a default from GetDefaultValue is returned. Apart from the
 * ocx field, the methods share no state, and nothing here requires them to be called in any order.
 */
using System;
using System.Windows.Forms.Integration;
using IVS_OCXPlayer;
using JALLATIX.EIVS.CoreService;

using System.Windows.Controls;

namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper
    {
        #region IVS2.0

        /// <summary>
        /// 删除轮巡组 
        /// </summary>
        public int IVS_OCX_DeleteTVWallGroupTurnInspect(uint ulTVWallID)
        {
            // Every wrapper in this class uses this try block so that a failure inside the control
            // never reaches the caller. The caller only sees the returned value.
            try
            {
                // The debug entry records the TV wall ID before the call, so a failing call can
                // still be matched to its input in the log.
                LogService.DebugFormatted("Enter IVS_OCX_DeleteTVWallGroupTurnInspect:{0},", ulTVWallID);
                // The ID is passed through unchanged. Any check on whether the wall or its group
                // exists is left to the control.
                int r = ocx.IVS_OCX_DeleteTVWallGroupTurnInspect(ulTVWallID);
                // The return code is logged exactly as the control produced it, before any
                // handling.
                LogService.DebugFormatted("Leave IVS_OCX_DeleteTVWallGroupTurnInspect:{0}", r);
                // On the success path, LeaveOcxMethod runs after both log lines and before the
                // return. The catch block makes the matching single call on the failure path.
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The exception is swallowed after logging. For example, if the control throws for
                // ulTVWallID 5, the caller gets no exception, only the value returned on the next
                // lines.
                LogService.Error(ex);
                // This is repeated here because the try block's own LeaveOcxMethod call is skipped
                // when the throw comes earlier. It keeps that call to once per invocation on both
                // paths.
                LeaveOcxMethod(this);
                // The object from GetDefaultValue for int is unboxed by the cast. Callers should
                // treat this value as the failure result for the int-returning wrappers.
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 获取电视墙轮巡组信息接口
        /// </summary>
        public string IVS_OCX_GetTVWallTurnInspect(uint ulTVWallID)
        {
            // This is a query wrapper, so the result is the control's string rather than a status
            // code.
            try
            {
                // Only the wall ID is logged on entry, because it is the only input.
                LogService.DebugFormatted("Enter IVS_OCX_GetTVWallTurnInspect:{0},", ulTVWallID);
                // The returned string is handed back as is. Nothing here parses or checks its
                // content.
                string r = ocx.IVS_OCX_GetTVWallTurnInspect(ulTVWallID);
                // The whole response text goes into the debug log, so large responses make this
                // log line large as well.
                LogService.DebugFormatted("Leave IVS_OCX_GetTVWallTurnInspect:{0}", r);

                // This is the success-path release, taken only after the response has been logged.
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // A failure in the query is logged and then turned into a default return value
                // instead of being rethrown.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // String-returning wrappers fall back to the object GetDefaultValue yields for
                // string, cast back to string.
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        ///新建电视墙轮巡组信息接口
        /// </summary>
        public int IVS_OCX_AddTVWallTurnInspect(string pTVWall)
        {
            // Creating a patrol group goes through the same guarded pattern as every other
            // wrapper.
            try
            {
                // The full definition string passed in by the caller is written to the debug log
                // before the call.
                LogService.DebugFormatted("Enter IVS_OCX_AddTVWallTurnInspect:{0},", pTVWall);
                // The definition string is forwarded unchanged. It is not parsed, checked or built
                // here.
                int r = ocx.IVS_OCX_AddTVWallTurnInspect(pTVWall);
                LogService.DebugFormatted("Leave IVS_OCX_AddTVWallTurnInspect:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the caller gets the int default below instead of the
                // exception.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// /修改电视墙轮巡组信息接口
        /// </summary>
        public int IVS_OCX_ModifyTVWallTurnInspect(string pTVWall)
        {
            // Modify takes the same single string argument as add and follows the same flow.
            try
            {
                // The whole modified definition is logged, so the log shows exactly what was sent
                // to the control.
                LogService.DebugFormatted("Enter IVS_OCX_ModifyTVWallTurnInspect:{0},", pTVWall);
                // The control receives the caller's string untouched. Any check on whether the
                // group exists happens inside it.
                int r = ocx.IVS_OCX_ModifyTVWallTurnInspect(pTVWall);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyTVWallTurnInspect:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // Failures here are logged and reported only through the int default below.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 删除电视墙轮巡组信息接口
        /// </summary>
        public int IVS_OCX_DeleteTVWallTurnInspect(uint ulTVWallID)
        {
            // This wrapper takes just the TV wall ID and so is shaped like the group-level delete
            // at the top of the file. It forwards to a different control method.
            try
            {
                // The entry log records the ID so that this delete can be told apart from
                // IVS_OCX_DeleteTVWallGroupTurnInspect in the log.
                LogService.DebugFormatted("Enter IVS_OCX_DeleteTVWallTurnInspect:{0},", ulTVWallID);
                // This calls IVS_OCX_DeleteTVWallTurnInspect on the control, which is a separate
                // call from the group-level delete above.
                int r = ocx.IVS_OCX_DeleteTVWallTurnInspect(ulTVWallID);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteTVWallTurnInspect:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the caller sees only the int default returned below.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 设置轮巡计划
        /// </summary>
        public int IVS_OCX_SetTurnInspectPlan(string pTurnInspectPlanInfo)
        {
            // Setting a patrol plan uses one string for the whole plan.
            try
            {
                // The full plan string is logged on entry, before it reaches the control.
                LogService.DebugFormatted("Enter IVS_OCX_SetTurnInspectPlan:{0},", pTurnInspectPlanInfo);
                // The plan string is passed through without any change.
                int r = ocx.IVS_OCX_SetTurnInspectPlan(pTurnInspectPlanInfo);
                LogService.DebugFormatted("Leave IVS_OCX_SetTurnInspectPlan:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // An exception from the control or the logger ends up here. It is logged and
                // answered with the int default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 修改轮巡计划
        /// </summary>
        public int IVS_OCX_ModifyTurnInspectPlan(string pTurnInspectPlanInfo)
        {
            // Modifying a patrol plan differs from setting one only in which control method is
            // called.
            try
            {
                // The full modified plan is written to the debug log before it is sent.
                LogService.DebugFormatted("Enter IVS_OCX_ModifyTurnInspectPlan:{0},", pTurnInspectPlanInfo);
                // The string goes to IVS_OCX_ModifyTurnInspectPlan instead of
                // IVS_OCX_SetTurnInspectPlan.
                int r = ocx.IVS_OCX_ModifyTurnInspectPlan(pTurnInspectPlanInfo);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyTurnInspectPlan:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The failure is logged and then replaced by the int default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 设备复位
        /// </summary>
        public int IVS_OCX_RebootDevice(string pDeviceCode, uint ulRebootType)
        {
            // Reboot takes a device code and a reboot type, and both are forwarded as given.
            try
            {
                // Both arguments are logged so that the reboot type used for each device can be
                // traced.
                LogService.DebugFormatted("Enter IVS_OCX_RebootDevice:{0},{1},", pDeviceCode, ulRebootType);
                // Values of ulRebootType are not checked here and go straight to the control.
                int r = ocx.IVS_OCX_RebootDevice(pDeviceCode, ulRebootType);
                LogService.DebugFormatted("Leave IVS_OCX_RebootDevice:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // A failed reboot request is logged, and the caller gets the int default instead
                // of an exception.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }
        #endregion
        #region IVS3.0


        /// <summary>
        /// NVR级联
        /// </summary>
        public string IVS_SDK_ManualShift(string pReqXml)
        {
            // The public name uses the IVS_SDK_ prefix, but it forwards to the control's
            // IVS_OCX_ManualShift.
            try
            {
                // The log entries use the IVS_SDK_ManualShift label, so these calls appear under
                // that name and not under the control method's name.
                LogService.DebugFormatted("Enter IVS_SDK_ManualShift:{0}", pReqXml);
                // The request string goes to the control unchanged, and the control's string reply
                // is returned.
                string r = ocx.IVS_OCX_ManualShift(pReqXml);
                LogService.DebugFormatted("Leave IVS_SDK_ManualShift:{0}", r);

                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the string default below is returned in place of a
                // reply.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 克隆
        /// </summary>
        public int IVS_OCX_CloneDevice(string pReqXml)
        {
            // The public name is IVS_OCX_CloneDevice, but the work is done by the control's
            // IVS_OCX_AddShadowDev.
            try
            {
                // Both log lines use the AddShadowDev label, so these calls appear in the log
                // under that name.
                LogService.DebugFormatted("Enter IVS_OCX_AddShadowDev:{0}", pReqXml);
                // The clone request string is forwarded to IVS_OCX_AddShadowDev unchanged.
                int r = ocx.IVS_OCX_AddShadowDev(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_AddShadowDev:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // A failed clone request is logged and turned into the int default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 接收者获得配置信息 SDK接口
        /// </summary>
        public string IVS_OCX_GetConfigInfo(string pReqXml)
        {
            // This passes a request string through and returns the control's configuration reply.
            try
            {
                // Only the request is logged on entry.
                LogService.DebugFormatted("Enter IVS_OCX_GetConfigInfo:{0},", pReqXml);
                string r = ocx.IVS_OCX_GetConfigInfo(pReqXml);
                // Unlike the other query wrappers, the leave entry here does not include the
                // returned string.
                LogService.DebugFormatted("Leave IVS_OCX_GetConfigInfo");
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the string default below takes the place of the
                // configuration reply.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 获取图形增强（画质调整）按比例
        /// </summary>
        public string IVS_OCX_GetGraphicsByPercent(uint ulWindowID)
        {
            // Reads the current image-adjustment settings for one playback window, identified by
            // ulWindowID.
            try
            {
                // The window ID is logged so the read can be matched to a window.
                LogService.DebugFormatted("Enter IVS_OCX_GetGraphicsByPercent:{0},", ulWindowID);
                // The control returns the settings as a string, and this wrapper passes it through
                // unchanged.
                string r = ocx.IVS_OCX_GetGraphicsByPercent(ulWindowID);
                LogService.DebugFormatted("Leave IVS_OCX_GetGraphicsByPercent:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // A failure is logged, and the string default below is returned in place of the
                // settings.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 设置图形增强（画质调整）按比例
        /// </summary>
        public int IVS_OCX_SetGraphicsByPercent(uint ulWindowID, string pGraphicsXml)
        {
            // Applies image-adjustment settings given as a string to the window with the given ID.
            try
            {
                // Both the window ID and the settings string are logged before the call.
                LogService.DebugFormatted("Enter IVS_OCX_SetGraphicsByPercent:{0},{1},", ulWindowID, pGraphicsXml);
                // Both values are forwarded unchanged to IVS_OCX_SetGraphicsByPercent.
                int r = ocx.IVS_OCX_SetGraphicsByPercent(ulWindowID, pGraphicsXml);
                LogService.DebugFormatted("Leave IVS_OCX_SetGraphicsByPercent:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the caller gets the int default below.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 透传设置图形增强（画质调整）按比例
        /// </summary>
        public int IVS_OCX_SetPolygonGraphicsByPercent(uint ulWindowID, string pGraphicsXml)
        {
            // The arguments match the plain setter, but this wrapper calls the control's polygon
            // variant.
            try
            {
                // The log lines here carry the IVS_OCX_SetGraphicsByPercent label, so polygon
                // calls appear under the plain setter's name in the log.
                LogService.DebugFormatted("Enter IVS_OCX_SetGraphicsByPercent:{0},{1},", ulWindowID, pGraphicsXml);
                // This calls IVS_OCX_SetPolygonGraphicsByPercent, even though the log labels name
                // the plain setter.
                int r = ocx.IVS_OCX_SetPolygonGraphicsByPercent(ulWindowID, pGraphicsXml);
                LogService.DebugFormatted("Leave IVS_OCX_SetGraphicsByPercent:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The failure is logged and answered with the int default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 透传获取图形增强（画质调整）按比例
        /// </summary>
        public string IVS_OCX_GetPolygonGraphicsByPercent(uint ulWindowID)
        {
            // This reads the polygon variant's settings for one window and returns them as a
            // string.
            try
            {
                // This entry log also uses the IVS_OCX_SetGraphicsByPercent label, even though the
                // method reads rather than sets.
                LogService.DebugFormatted("Enter IVS_OCX_SetGraphicsByPercent:{0}", ulWindowID);
                // The control's IVS_OCX_GetPolygonGraphicsByPercent is called with the window ID.
                string r = ocx.IVS_OCX_GetPolygonGraphicsByPercent(ulWindowID);
                LogService.DebugFormatted("Leave IVS_OCX_SetGraphicsByPercent:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged before the fallback below is built.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                // This fallback is the text of the int default from GetDefaultValue, not the
                // string default the other string wrappers return.
                return GetDefaultValue(typeof(int)).ToString();
            }
        }

        /// <summary>
        /// 添加录像书签接口
        /// </summary>
        public string IVS_OCX_AddBookmark(string pNVRCode, string pCameraCode, string pBookmarkName, string pBookmarkTime)
        {
            // Adding a bookmark takes four strings: NVR code, camera code, bookmark name and
            // bookmark time. The control's string reply is returned.
            try
            {
                // All four arguments are logged on entry, including the bookmark name and time
                // exactly as the caller supplied them.
                LogService.DebugFormatted("Enter IVS_OCX_AddBookmark:{0},{1},{2},{3},", pNVRCode, pCameraCode, pBookmarkName, pBookmarkTime);
                // The time is passed as a string, and no parsing or format check happens here.
                string r = ocx.IVS_OCX_AddBookmark(pNVRCode, pCameraCode, pBookmarkName, pBookmarkTime);
                LogService.DebugFormatted("Leave IVS_OCX_AddBookmark:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // A failure is logged, and the string default below replaces the control's reply.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 查询书签信息
        /// </summary>
        public string IVS_OCX_GetBookmarkList(string pQueryXml)
        {
            // Bookmark lookup takes one query string and returns the control's string result.
            try
            {
                // The full query string is logged before the call.
                LogService.DebugFormatted("Enter IVS_OCX_GetBookmarkList:{0},", pQueryXml);
                // The query is forwarded unchanged, and the result is returned without being
                // parsed.
                string r = ocx.IVS_OCX_GetBookmarkList(pQueryXml);
                LogService.DebugFormatted("Leave IVS_OCX_GetBookmarkList:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the string default below is returned in place of the
                // list.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 修改书签
        /// </summary>
        public int IVS_OCX_ModifyBookmark(string pNVRCode, string pCameraCode, uint ulBookmarkID, string pNewBookmarkName)
        {
            // A bookmark is identified by NVR code, camera code and ulBookmarkID. Only its name is
            // replaced.
            try
            {
                // The entry log records all four values, so a rename can be traced to the exact
                // bookmark ID.
                LogService.DebugFormatted("Enter IVS_OCX_ModifyBookmark:{0},{1},{2},{3},", pNVRCode, pCameraCode, ulBookmarkID, pNewBookmarkName);
                // All four arguments go straight to the control, which decides whether the ID
                // exists.
                int r = ocx.IVS_OCX_ModifyBookmark(pNVRCode, pCameraCode, ulBookmarkID, pNewBookmarkName);
                LogService.DebugFormatted("Leave IVS_OCX_ModifyBookmark:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // A failed rename is logged and reported through the int default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 删除录像书签
        /// </summary>
        public int IVS_OCX_DeleteBookmark(string pNVRCode, string pCameraCode, uint ulBookmarkID)
        {
            // Deleting a bookmark uses the same three identifying values as modify, without a
            // name.
            try
            {
                // The NVR, camera and bookmark ID are logged before the delete is sent.
                LogService.DebugFormatted("Enter IVS_OCX_DeleteBookmark:{0},{1},{2},", pNVRCode, pCameraCode, ulBookmarkID);
                // The control returns an int status, which is passed back unchanged on success.
                int r = ocx.IVS_OCX_DeleteBookmark(pNVRCode, pCameraCode, ulBookmarkID);
                LogService.DebugFormatted("Leave IVS_OCX_DeleteBookmark:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the caller gets the int default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 添加云台预置位接口
        /// </summary>
        public string IVS_OCX_AddPTZPreset(string pCameraCode, string pPresetName, uint focusSwitch)
        {
            // The public name has no suffix, but the call goes to the control's
            // IVS_OCX_AddPTZPreset2, which also takes focusSwitch.
            try
            {
                // The log labels use AddPTZPreset2, so these calls are found in the log under that
                // name.
                LogService.DebugFormatted("Enter IVS_OCX_AddPTZPreset2:{0},{1},{2}", pCameraCode, pPresetName, focusSwitch);
                // The camera code, preset name and focusSwitch are forwarded unchanged, and the
                // string reply is returned.
                string r = ocx.IVS_OCX_AddPTZPreset2(pCameraCode, pPresetName, focusSwitch);
                LogService.DebugFormatted("Leave IVS_OCX_AddPTZPreset2:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The failure is logged, and the string default below is returned in place of the
                // reply.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 删除云台预置位
        /// </summary>
        public int IVS_OCX_DelPTZPreset(string pCameraCode, uint ulPresetIndex)
        {
            // A preset is removed by camera code and preset index, with no name involved.
            try
            {
                // Both the camera code and the index are logged on entry.
                LogService.DebugFormatted("Enter IVS_OCX_DelPTZPreset:{0},{1},", pCameraCode, ulPresetIndex);
                // The index is not checked against any list here. The control receives it as
                // given.
                int r = ocx.IVS_OCX_DelPTZPreset(pCameraCode, ulPresetIndex);
                LogService.DebugFormatted("Leave IVS_OCX_DelPTZPreset:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the caller gets the int default below.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 修改云台预置位接口
        /// </summary>
        public int IVS_OCX_ModPTZPreset(string pCameraCode, uint ulPresetIndex, string pPresetName, uint focusSwitch)
        {
            // Like add, modify forwards to the numbered control call, IVS_OCX_ModPTZPreset2, which
            // takes focusSwitch as its last argument.
            try
            {
                // All four arguments are logged under the ModPTZPreset2 label.
                LogService.DebugFormatted("Enter IVS_OCX_ModPTZPreset2:{0},{1},{2},{3}", pCameraCode, ulPresetIndex, pPresetName, focusSwitch);
                // The argument order here matches the control call: camera code, preset index, new
                // name, then focusSwitch.
                int r = ocx.IVS_OCX_ModPTZPreset2(pCameraCode, ulPresetIndex, pPresetName, focusSwitch);
                LogService.DebugFormatted("Leave IVS_OCX_ModPTZPreset2:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // A failed modify is logged and turned into the int default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 查询云台预置位信息
        /// </summary>
        public string IVS_OCX_GetPTZPresetList(string pCameraCode)
        {
            // Lists a camera's presets from its camera code alone.
            try
            {
                // Only the camera code is logged on entry.
                LogService.DebugFormatted("Enter IVS_OCX_GetPTZPresetList:{0},", pCameraCode);
                // The control's string result is returned as is, with no parsing here.
                string r = ocx.IVS_OCX_GetPTZPresetList(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetPTZPresetList:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // On failure, the caller gets the string default below instead of a preset list.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 设置看守位信息
        /// </summary>
        public int IVS_OCX_SetGuardPos(string pGuardPosInfo)
        {
            // The guard position is set from one string holding all of its settings.
            try
            {
                // The full guard-position string is logged before being sent.
                LogService.DebugFormatted("Enter IVS_OCX_SetGuardPos:{0},", pGuardPosInfo);
                // It is forwarded unchanged, and the control's int status is returned.
                int r = ocx.IVS_OCX_SetGuardPos(pGuardPosInfo);
                LogService.DebugFormatted("Leave IVS_OCX_SetGuardPos:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the int default replaces the status.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 查询看守位信息
        /// </summary>
        public string IVS_OCX_GetGuardPos(string pCameraCode)
        {
            // Reads a camera's guard position, keyed only by camera code.
            try
            {
                // The camera code is logged on entry.
                LogService.DebugFormatted("Enter IVS_OCX_GetGuardPos:{0},", pCameraCode);
                // The string result is passed back without being parsed.
                string r = ocx.IVS_OCX_GetGuardPos(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetGuardPos:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // A failed read is logged and yields the string default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 添加巡航轨迹
        /// </summary>
        public string IVS_OCX_AddCruiseTrack(string pCuriseTrackInfo)
        {
            // Adding a cruise track takes one string describing the track and returns the
            // control's string reply.
            try
            {
                // The whole track description is logged before the call.
                LogService.DebugFormatted("Enter IVS_OCX_AddCruiseTrack:{0},", pCuriseTrackInfo);
                // The track string is forwarded unchanged to the control.
                string r = ocx.IVS_OCX_AddCruiseTrack(pCuriseTrackInfo);
                LogService.DebugFormatted("Leave IVS_OCX_AddCruiseTrack:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the string default below replaces the reply.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 删除巡航轨迹信息接口
        /// </summary>
        public int IVS_OCX_DelCruiseTrack(string pCameraCode, uint ulTrackIndex, uint ulCruiseType)
        {
            // A track is removed by camera code, track index and cruise type. The type is
            // forwarded alongside the index.
            try
            {
                // All three values are logged so the deleted track can be identified in the log.
                LogService.DebugFormatted("Enter IVS_OCX_DelCruiseTrack:{0},{1},{2},", pCameraCode, ulTrackIndex, ulCruiseType);
                // The index and type are passed on without checks, and the control decides what
                // they mean.
                int r = ocx.IVS_OCX_DelCruiseTrack(pCameraCode, ulTrackIndex, ulCruiseType);
                LogService.DebugFormatted("Leave IVS_OCX_DelCruiseTrack:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The failure is logged and answered with the int default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 修改巡航轨迹
        /// </summary>
        public int IVS_OCX_ModCruiseTrack(string pCuriseTrackInfo)
        {
            // Modifying a track takes the same single track-string argument as add, but returns an
            // int status.
            try
            {
                // The full modified track string is logged before it is sent.
                LogService.DebugFormatted("Enter IVS_OCX_ModCruiseTrack:{0},", pCuriseTrackInfo);
                // It is forwarded unchanged to IVS_OCX_ModCruiseTrack.
                int r = ocx.IVS_OCX_ModCruiseTrack(pCuriseTrackInfo);
                LogService.DebugFormatted("Leave IVS_OCX_ModCruiseTrack:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the caller gets the int default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 查询巡航轨迹列表
        /// </summary>
        public string IVS_OCX_GetCruiseTrackList(string pCameraCode)
        {
            // Lists all cruise tracks for one camera from its code.
            try
            {
                // Only the camera code is logged on entry.
                LogService.DebugFormatted("Enter IVS_OCX_GetCruiseTrackList:{0},", pCameraCode);
                // The control's list string is returned as is.
                string r = ocx.IVS_OCX_GetCruiseTrackList(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetCruiseTrackList:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // On failure, the string default below is returned instead of a list.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 获取巡航轨迹接口
        /// </summary>
        public string IVS_OCX_GetCruiseTrack(string pCameraCode, uint ulTrackIndex)
        {
            // Fetches one track, selected by camera code and track index.
            try
            {
                // The camera code and index are both logged, so the requested track can be traced.
                LogService.DebugFormatted("Enter IVS_OCX_GetCruiseTrack:{0},{1},", pCameraCode, ulTrackIndex);
                // Both values go straight to the control, and its string is returned.
                string r = ocx.IVS_OCX_GetCruiseTrack(pCameraCode, ulTrackIndex);
                LogService.DebugFormatted("Leave IVS_OCX_GetCruiseTrack:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the string default replaces the track data.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 设置巡航计划
        /// </summary>
        public int IVS_OCX_SetCruisePlan(string pCruisePlan)
        {
            // The cruise plan is set from one string, with the int status returned.
            try
            {
                // The full plan string is logged before being sent.
                LogService.DebugFormatted("Enter IVS_OCX_SetCruisePlan:{0},", pCruisePlan);
                // The plan is forwarded unchanged to IVS_OCX_SetCruisePlan.
                int r = ocx.IVS_OCX_SetCruisePlan(pCruisePlan);
                LogService.DebugFormatted("Leave IVS_OCX_SetCruisePlan:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // A failure is logged and reported through the int default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 查询巡航计划
        /// </summary>
        public string IVS_OCX_GetCruisePlan(string pCameraCode)
        {
            // Reads a camera's cruise plan by camera code.
            try
            {
                // The camera code is logged on entry.
                LogService.DebugFormatted("Enter IVS_OCX_GetCruisePlan:{0},", pCameraCode);
                // The plan string from the control is returned unchanged.
                string r = ocx.IVS_OCX_GetCruisePlan(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetCruisePlan:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the string default below is returned.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 添加摄像机切换组
        /// </summary>
        public string IVS_OCX_AddCameraSwitch(string pSwitchInfo)
        {
            // Adding a switch group takes one info string and returns the control's string reply.
            try
            {
                // The full group info is logged before the call.
                LogService.DebugFormatted("Enter IVS_OCX_AddCameraSwitch:{0},", pSwitchInfo);
                // The info string is forwarded unchanged.
                string r = ocx.IVS_OCX_AddCameraSwitch(pSwitchInfo);
                LogService.DebugFormatted("Leave IVS_OCX_AddCameraSwitch:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // On failure, the string default below is returned in place of the reply.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }

        /// <summary>
        /// 删除摄像机切换组
        /// </summary>
        public int IVS_OCX_DelCameraSwitch(string pCameraSwitchID)
        {
            // Deletion takes the switch-group ID as a string, not a number.
            try
            {
                // The ID is logged on entry so the deleted group can be traced.
                LogService.DebugFormatted("Enter IVS_OCX_DelCameraSwitch:{0},", pCameraSwitchID);
                // The ID goes straight to the control, and its int status is returned.
                int r = ocx.IVS_OCX_DelCameraSwitch(pCameraSwitchID);
                LogService.DebugFormatted("Leave IVS_OCX_DelCameraSwitch:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // The error is logged, and the caller gets the int default.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(int));
            }
        }

        /// <summary>
        /// 获取视面切换组列表
        /// </summary>
        public string IVS_OCX_GetCameraSwitchList()
        {
            // This is the only wrapper here that takes no arguments.
            try
            {
                // The entry log has no placeholders because there are no arguments to record.
                LogService.DebugFormatted("Enter IVS_OCX_GetCameraSwitchList");
                // The control returns the full list as one string, and it is passed back
                // unchanged.
                string r = ocx.IVS_OCX_GetCameraSwitchList();
                LogService.DebugFormatted("Leave IVS_OCX_GetCameraSwitchList:{0}", r);
                LeaveOcxMethod(this);
                return r;
            }
            catch (Exception ex)
            {
                // A failure is logged, and the string default below is returned instead of the
                // list.
                LogService.Error(ex);
                LeaveOcxMethod(this);
                return (string)GetDefaultValue(typeof(string));
            }
        }
        #endregion
    }
}
