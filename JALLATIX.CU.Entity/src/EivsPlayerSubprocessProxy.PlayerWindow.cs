/*
 * Forwards each player-window and OCX control call to the service on the other end of a WCF client
 * channel, wrapping every forward in a pair of debug log lines. Each method logs an Enter line
 * with its arguments, passes InvokeProxyFunc a lambda that calls the contract operation of the
 * same name, logs a Leave line with the result and returns that result unchanged. The start
 * methods for sync play, device playback, TV-wall real play, patrol and platform playback call
 * RaiseStartPlay first, so that notification comes before both the log line and the forward. The
 * three parameterless operations cast the channel to IOcx before calling it. These methods keep no
 * state of their own; anything shared lives in the base class and in InvokeProxyFunc.
 */
using System.ServiceModel;
using JALLATIX.EIVS.CoreService;
namespace JALLATIX.CU.Entity
{
    public partial class EivsPlayerSubprocessProxy : ClientBase<JALLATIX.EIVS.Contract.IOcxPlayerWindow>, JALLATIX.EIVS.Contract.IOcxPlayerWindow, JALLATIX.EIVS.Contract.IOcx
    {
        #region IOcxPlayerWindow 成员

        /// <summary>
        /// The lambda captures both ids, and InvokeProxyFunc supplies the channel, so this method
        /// never handles the channel itself. The string the remote side returns comes back as
        /// received, without parsing or checking.
        /// </summary>
        public string IVS_OCX_GetGraphicsByGroup(uint ulWindowID, uint ulGroupId)
        {
            string returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_GetGraphicsByGroup:{0},{1},", (object)ulWindowID, (object)ulGroupId);
            // No try/finally surrounds the forward, so an exception from InvokeProxyFunc skips the
            // Leave line. In the log, an Enter with no matching Leave therefore marks a call that
            // threw.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_GetGraphicsByGroup(ulWindowID, ulGroupId));
            LogService.DebugFormatted("Leave IVS_OCX_GetGraphicsByGroup:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_SetGraphics(uint ulWindowID, string pGraphicsXml)
        {
            int returnValue;
            // The graphics XML is written to the debug log in full. The size of each Enter line
            // therefore grows with the size of the graphics description passed in.
            LogService.DebugFormatted("Enter IVS_OCX_SetGraphics:{0},{1},", (object)ulWindowID, (object)pGraphicsXml);
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_SetGraphics(ulWindowID, pGraphicsXml));
            LogService.DebugFormatted("Leave IVS_OCX_SetGraphics:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_SetRelationShip(uint ulWindowID, uint ulGraphicA, uint ulGraphicB, uint ulRelationShipType)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_SetRelationShip:{0},{1},{2},{3},", (object)ulWindowID, (object)ulGraphicA, (object)ulGraphicB, (object)ulRelationShipType);
            // All four values are forwarded exactly as given. No check is made here that the two
            // graphic ids differ or that the relationship type is in any range.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_SetRelationShip(ulWindowID, ulGraphicA, ulGraphicB, ulRelationShipType));
            LogService.DebugFormatted("Leave IVS_OCX_SetRelationShip:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_DeleteGraphics(uint ulWindowID)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_DeleteGraphics:{0},", (object)ulWindowID);
            // The int result code is passed back exactly as received. What its values mean is
            // decided by the remote side, not by this proxy.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_DeleteGraphics(ulWindowID));
            LogService.DebugFormatted("Leave IVS_OCX_DeleteGraphics:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_DeleteGraphicsByGroup(uint ulWindowID, uint ulGroupId)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_DeleteGraphicsByGroup:{0},{1},", (object)ulWindowID, (object)ulGroupId);
            // This works like DeleteGraphics but adds a group id, which narrows the deletion to
            // one group. The group id is both logged and forwarded.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_DeleteGraphicsByGroup(ulWindowID, ulGroupId));
            LogService.DebugFormatted("Leave IVS_OCX_DeleteGraphicsByGroup:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_DeleteGraphicsSelected(uint ulWindowID)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_DeleteGraphicsSelected:{0},", (object)ulWindowID);
            // Only the window id is sent. Which graphics count as selected is known only to the
            // remote side, since this proxy tracks no selection.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_DeleteGraphicsSelected(ulWindowID));
            LogService.DebugFormatted("Leave IVS_OCX_DeleteGraphicsSelected:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_SelectCancel(uint ulWindowID)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_SelectCancel:{0},", (object)ulWindowID);
            // The selection is cancelled on the remote side alone; no local state changes.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_SelectCancel(ulWindowID));
            LogService.DebugFormatted("Leave IVS_OCX_SelectCancel:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_SelectGraphicByGroup(uint ulWindowID, uint ulGroupId)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_SelectGraphicByGroup:{0},{1},", (object)ulWindowID, (object)ulGroupId);
            // The window and group ids are forwarded unchanged, and the result code comes back as
            // received.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_SelectGraphicByGroup(ulWindowID, ulGroupId));
            LogService.DebugFormatted("Leave IVS_OCX_SelectGraphicByGroup:{0}", returnValue);
            return returnValue;
        }
        /// <summary>
        /// Unlike the other graphics methods, this one takes no window id. The toolbar-button value
        /// is the only argument forwarded.
        /// </summary>
        public int IVS_OCX_SetIAToolbar(uint dwToolbarBtn)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_SetIAToolbar:{0},", (object)dwToolbarBtn);
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_SetIAToolbar(dwToolbarBtn));
            LogService.DebugFormatted("Leave IVS_OCX_SetIAToolbar:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_DrawGraphics(uint ulWindowID, string pGraphicsXml)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_DrawGraphics:{0},{1},", (object)ulWindowID, (object)pGraphicsXml);
            // The XML is logged in full and then forwarded as-is, the same as in SetGraphics.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_DrawGraphics(ulWindowID, pGraphicsXml));
            LogService.DebugFormatted("Leave IVS_OCX_DrawGraphics:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_StopDrawGraphics(uint ulWindowID, uint ulGraphicGroup)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_StopDrawGraphics:{0},{1},", (object)ulWindowID, (object)ulGraphicGroup);
            // The group value is forwarded as given. Nothing here links it to an earlier
            // DrawGraphics call.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_StopDrawGraphics(ulWindowID, ulGraphicGroup));
            LogService.DebugFormatted("Leave IVS_OCX_StopDrawGraphics:{0}", returnValue);
            return returnValue;
        }
        public string IVS_OCX_QueryDeviceList(uint ulDeviceType, string pReqGetList)
        {
            string returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_QueryDeviceList:{0},{1},", (object)ulDeviceType, (object)pReqGetList);
            // Both the request string and the returned list string are written to the debug log
            // whole. A large device list therefore produces an equally large Leave line.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_QueryDeviceList(ulDeviceType, pReqGetList));
            LogService.DebugFormatted("Leave IVS_OCX_QueryDeviceList:{0}", returnValue);
            return returnValue;
        }
        public uint IVS_OCX_Set3DPTZ(uint ulWindowID, uint ulStart3D)
        {
            uint returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_Set3DPTZ:{0},{1},", (object)ulWindowID, (object)ulStart3D);
            // Returns uint rather than int, matching the contract's signature. The Leave line
            // formats it the same way as the other results.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_Set3DPTZ(ulWindowID, ulStart3D));
            LogService.DebugFormatted("Leave IVS_OCX_Set3DPTZ:{0}", returnValue);
            return returnValue;
        }
        public string IVS_OCX_AddCruiseTrack(string newCruiseTrackInfo)
        {
            string returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_AddCruiseTrack:{0},", (object)newCruiseTrackInfo);
            // The track info string is logged and forwarded unchanged, and the string result is
            // likewise logged in full.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_AddCruiseTrack(newCruiseTrackInfo));
            LogService.DebugFormatted("Leave IVS_OCX_AddCruiseTrack:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_SetDeviceName(uint ulWindowID, string pDevName)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_SetDeviceName:{0},{1},", (object)ulWindowID, (object)pDevName);
            // The device name is forwarded as given. Any null or empty check is left to the remote
            // side.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_SetDeviceName(ulWindowID, pDevName));
            LogService.DebugFormatted("Leave IVS_OCX_SetDeviceName:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_SetTvwDeviceName(uint ulWindowID, string pDevName, uint ulStatus)
        {
            int returnValue;
            // This works like SetDeviceName but carries an extra status value, which the Enter
            // line also records.
            LogService.DebugFormatted("Enter IVS_OCX_SetTvwDeviceName:{0},{1},{2}", (object)ulWindowID, (object)pDevName, (object)ulStatus);
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_SetTvwDeviceName(ulWindowID, pDevName, ulStatus));
            LogService.DebugFormatted("Leave IVS_OCX_SetTvwDeviceName:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_FullScreenDisplay()
        {
            LogService.DebugFormatted("Enter IVS_OCX_FullScreenDisplay");
            // The channel is converted to the IOcx interface before the call, so the call binds to
            // that interface's member of this name.
            int returnValue = InvokeProxyFunc(channel => ((JALLATIX.EIVS.Contract.IOcx)channel).IVS_OCX_FullScreenDisplay());
            LogService.DebugFormatted("Leave IVS_OCX_FullScreenDisplay:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_NormalScreenDisplay()
        {
            LogService.DebugFormatted("Enter IVS_OCX_NormalScreenDisplay");
            // This uses the same IOcx cast as FullScreenDisplay and returns the remote status code
            // unchanged.
            int returnValue = InvokeProxyFunc(channel => ((JALLATIX.EIVS.Contract.IOcx)channel).IVS_OCX_NormalScreenDisplay());
            LogService.DebugFormatted("Leave IVS_OCX_NormalScreenDisplay:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_PlayBackPause(int lWndID)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_PlayBackPause:{0},", (object)lWndID);
            // The playback-control methods take a signed int window id, unlike the uint ids of the
            // graphics methods. The value is forwarded without conversion.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_PlayBackPause(lWndID));
            LogService.DebugFormatted("Leave IVS_OCX_PlayBackPause:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_PlayBackResume(int lWndID)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_PlayBackResume:{0},", (object)lWndID);
            // Resume forwards only the window id. Nothing here tracks whether that window was
            // paused first.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_PlayBackResume(lWndID));
            LogService.DebugFormatted("Leave IVS_OCX_PlayBackResume:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_PlaybackFrameStepForward(int lWndID)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_PlaybackFrameStepForward:{0},", (object)lWndID);
            // Each call forwards a single step request. Repeated stepping means repeated round
            // trips through InvokeProxyFunc.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_PlaybackFrameStepForward(lWndID));
            LogService.DebugFormatted("Leave IVS_OCX_PlaybackFrameStepForward:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_PlaybackFrameStepBackward(int lWndID)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_PlaybackFrameStepBackward:{0},", (object)lWndID);
            // This mirrors the forward step, with one remote call per step.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_PlaybackFrameStepBackward(lWndID));
            LogService.DebugFormatted("Leave IVS_OCX_PlaybackFrameStepBackward:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_SetPlayBackSpeed(int lWndID, float fSpeed)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_SetPlayBackSpeed:{0},{1},", (object)lWndID, (object)fSpeed);
            // The speed is forwarded as a float exactly as received. No range is enforced here, so
            // values such as zero or negatives reach the remote side unchanged.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_SetPlayBackSpeed(lWndID, fSpeed));
            LogService.DebugFormatted("Leave IVS_OCX_SetPlayBackSpeed:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_StartSyncPlay(string pSyncPlayInfo)
        {
            int returnValue;
            // RaiseStartPlay runs before the Enter line and before the forward, so it has already
            // fired by the time the remote call can fail or throw.
            RaiseStartPlay();
            LogService.DebugFormatted("Enter IVS_OCX_StartSyncPlay:{0},", (object)pSyncPlayInfo);
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_StartSyncPlay(pSyncPlayInfo));
            LogService.DebugFormatted("Leave IVS_OCX_StartSyncPlay:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_StopSyncPlay()
        {
            LogService.DebugFormatted("Enter IVS_OCX_StopSyncPlay");
            // Stopping sync play makes no notification call of its own; it only forwards the
            // request through the IOcx cast.
            int returnValue = InvokeProxyFunc(channel => ((JALLATIX.EIVS.Contract.IOcx)channel).IVS_OCX_StopSyncPlay());
            LogService.DebugFormatted("Leave IVS_OCX_StopSyncPlay:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_StartPUPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            int returnValue;
            // As with StartSyncPlay, the start notification is raised before the camera code and
            // playback parameters are logged and sent.
            RaiseStartPlay();
            LogService.DebugFormatted("Enter IVS_OCX_StartPUPlayBack:{0},{1},{2},", (object)pCameraCode, (object)pPlaybackParam, (object)lWndID);
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_StartPUPlayBack(pCameraCode, pPlaybackParam, lWndID));
            LogService.DebugFormatted("Leave IVS_OCX_StartPUPlayBack:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_StopPUPlayBack(int lWndID)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_StopPUPlayBack:{0},", (object)lWndID);
            // Stopping device playback makes no notification call; only the window id is
            // forwarded.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_StopPUPlayBack(lWndID));
            LogService.DebugFormatted("Leave IVS_OCX_StopPUPlayBack:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_SetTVWallWndLayout(uint ulTVWallID)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_SetTVWallWndLayout:{0},", (object)ulTVWallID);
            // The layout is set by wall id alone. No window id is involved.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_SetTVWallWndLayout(ulTVWallID));
            LogService.DebugFormatted("Leave IVS_OCX_SetTVWallWndLayout:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_SetTVWallPaneStatus(uint ulTVWallID, uint ulPaneID, uint ulPaneStatus)
        {
            int returnValue;
            LogService.DebugFormatted("Enter IVS_OCX_SetTVWallPaneStatus:{0},{1},{2},", (object)ulTVWallID, (object)ulPaneID, (object)ulPaneStatus);
            // The wall, pane and status values are all logged and forwarded unchanged.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_SetTVWallPaneStatus(ulTVWallID, ulPaneID, ulPaneStatus));
            LogService.DebugFormatted("Leave IVS_OCX_SetTVWallPaneStatus:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_StartTvuRealPlay(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID, uint transId)
        {
            int returnValue;
            // The start notification is raised first here as well. The Enter line records no
            // arguments, so the wall, camera and window ids of this call do not appear in the
            // local log.
            RaiseStartPlay();
            LogService.DebugFormatted("Enter IVS_OCX_StartRealPlayTVWall:");
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_StartTvuRealPlay(ulTVWallID, pCameraCode, pRealplayParam, ulWndID, transId));
            LogService.DebugFormatted("Leave IVS_OCX_StartRealPlayTVWall:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_StartRealPlayTVWallPatrol(uint ulTVWallID, string pCameraCode, string pRealplayParam, uint ulWndID, uint transId)
        {
            int returnValue;
            RaiseStartPlay();
            LogService.DebugFormatted("Enter IVS_OCX_StartRealPlayTVWallPatrol");
            // This forwards the same five values as StartTvuRealPlay but to the patrol operation.
            // Its Enter line also records no arguments.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_StartRealPlayTVWallPatrol(ulTVWallID, pCameraCode, pRealplayParam, ulWndID, transId));
            LogService.DebugFormatted("Leave IVS_OCX_StartRealPlayTVWallPatrol:{0}", returnValue);
            return returnValue;
        }
        public string IVS_OCX_TvuStartPatrol(string pReqXml)
        {
            string returnValue;
            // Patrol start raises the start notification even though it returns a string rather
            // than a status code. That string is logged whole on the Leave line.
            RaiseStartPlay();
            LogService.DebugFormatted("Enter IVS_OCX_TvuStartPatrol");
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_TvuStartPatrol(pReqXml));
            LogService.DebugFormatted("Leave IVS_OCX_TvuStartPatrol:{0}", returnValue);

            return returnValue;
        }
        public int IVS_OCX_StopTvuRealPlay(uint ulTVWallID, uint ulWndID)
        {
            int returnValue;

            LogService.DebugFormatted("Enter IVS_OCX_StopRealPlayTVWall:{0},{1},", (object)ulTVWallID, (object)ulWndID);
            // Only the wall and window ids are forwarded, and no counterpart to RaiseStartPlay is
            // called.
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_StopTvuRealPlay(ulTVWallID, ulWndID));
            LogService.DebugFormatted("Leave IVS_OCX_StopRealPlayTVWall:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_StartPlatformPlayBackTVWall(uint ulTVWallID, string pCameraCode, string pPlaybackParam, uint ulWndID)
        {
            int returnValue;
            // The start notification is raised before the four arguments are logged and sent.
            RaiseStartPlay();
            LogService.DebugFormatted("Enter IVS_OCX_StartPlatformPlayBackTVWall:{0},{1},{2},{3},", (object)ulTVWallID, (object)pCameraCode, (object)pPlaybackParam, (object)ulWndID);
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_StartPlatformPlayBackTVWall(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID));
            LogService.DebugFormatted("Leave IVS_OCX_StartPlatformPlayBackTVWall:{0}", returnValue);
            return returnValue;
        }
        public int IVS_OCX_StartPlatformPlayBackTVWall_Async(uint ulTVWallID, string pCameraCode, string pPlaybackParam, uint ulWndID, uint ulTransID)
        {
            int returnValue;
            // This differs from the synchronous variant only by the extra transaction id passed to
            // the remote call. The value returned here is still the int that InvokeProxyFunc
            // produces, not any later completion.
            RaiseStartPlay();
            LogService.DebugFormatted("Enter IVS_OCX_StartPlatformPlayBackTVWall_Async:{0},{1},{2},{3},", ulTVWallID, (object)pCameraCode, (object)pPlaybackParam, (object)ulWndID, (object)ulTransID);
            returnValue = InvokeProxyFunc(channel => channel.IVS_OCX_StartPlatformPlayBackTVWall_Async(ulTVWallID, pCameraCode, pPlaybackParam, ulWndID, ulTransID));
            LogService.DebugFormatted("Leave IVS_OCX_StartPlatformPlayBackTVWall_Async:{0}", returnValue);
            return returnValue;
        }

        #endregion IOcxPlayerWindow 成员
    }
}
