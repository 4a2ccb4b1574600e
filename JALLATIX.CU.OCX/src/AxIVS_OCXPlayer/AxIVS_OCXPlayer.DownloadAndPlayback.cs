/*
 * Exposes a set of the hosted ActiveX control's methods as virtual members of this AxHost-derived
 * wrapper, covering device and alarm queries, record backup plans and tasks, broadcasts, window
 * and drawing settings, TV wall setup, downloads and playback control. Every method follows the
 * same two steps: it checks the shared ocx field and, if it is null, throws
 * AxHost.InvalidActiveXStateException carrying the method's own name and MethodInvoke. Otherwise
 * it passes its arguments unchanged to the same-named method on ocx and returns whatever that call
 * returns. No method keeps state of its own or validates, parses or converts arguments or results,
 * so status codes and returned strings must be interpreted by the caller. Call order between start
 * and stop pairs, or between a download start and its handle-based calls, is not checked here.
 */
namespace AxIVS_OCXPlayer
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using IVS_OCXPlayer;

    public partial class AxIVS_OCXPlayer : AxHost
    {
        /// <summary>
        /// Takes no arguments and returns the string from ocx.IVS_OCX_GetDecoderList unchanged;
        /// like every wrapper here it keeps no cache, so each call reaches the control again.
        /// </summary>
        public virtual string IVS_OCX_GetDecoderList()
        {
            // The null check comes first so that a call made while no control object is held fails
            // with a typed exception instead of a NullReferenceException on the forwarding line
            // below.
            if (this.ocx == null)
            {
                // The first argument is the method's own name, which the exception uses to report
                // which call was made in the wrong state; copying a method means updating this
                // string too.
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDecoderList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // An exception thrown by the COM call itself is not caught here and reaches the caller
            // unchanged.
            string str = this.ocx.IVS_OCX_GetDecoderList();
            return str;
        }

        /// <summary>
        /// pReqXml is passed through without any null or content check, so an empty or null request
        /// reaches the control as is.
        /// </summary>
        public virtual string IVS_OCX_GetDeviceAlarmList(string pReqXml)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDeviceAlarmList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetDeviceAlarmList(pReqXml);
            return str;
        }

        /// <summary>
        /// The node code is forwarded unchanged and the returned string is not parsed;
        /// IVS_OCX_GetIACPUMemory below has the same shape but calls a different control method.
        /// </summary>
        public virtual string IVS_OCX_GetCPUMemory(string pNodeCode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetCPUMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetCPUMemory(pNodeCode);
            return str;
        }

        /// <summary>
        /// Add, modify and delete of backup plans each take one string and return the control's int
        /// status without inspecting it, so success or failure must be judged by the caller from
        /// that value.
        /// </summary>
        public virtual int IVS_OCX_AddRecordBackupPlan(string pBackupPlan)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddRecordBackupPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_AddRecordBackupPlan(pBackupPlan);
            return num;
        }

        public virtual int IVS_OCX_ModifyRecordBackupPlan(string pBackupPlan)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_ModifyRecordBackupPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_ModifyRecordBackupPlan(pBackupPlan);
            return num;
        }

        /// <summary>
        /// Takes the same kind of plan string as the add and modify calls and forwards it as given.
        /// </summary>
        public virtual int IVS_OCX_DeleteRecordBackupPlan(string pBackupPlan)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteRecordBackupPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_DeleteRecordBackupPlan(pBackupPlan);
            return num;
        }

        /// <summary>
        /// A null or empty result from the control is returned as is, not turned into an exception.
        /// </summary>
        public virtual string IVS_OCX_GetRecordBackupPlan(string pQueryInfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetRecordBackupPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetRecordBackupPlan(pQueryInfo);
            return str;
        }

        /// <summary>
        /// No check is made that a snapshot plan exists for the camera code, so repeated deletes
        /// are simply forwarded again.
        /// </summary>
        public virtual int IVS_OCX_DelSnapshotPlan(string pCameraCode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DelSnapshotPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_DelSnapshotPlan(pCameraCode);
            return num;
        }

        public virtual string IVS_OCX_GetDomainList()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDomainList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetDomainList();
            return str;
        }

        /// <summary>
        /// Start and stop of the real broadcast carry no arguments or handle between them, so this
        /// wrapper keeps no record of a running broadcast and will forward a stop even without a
        /// start.
        /// </summary>
        public virtual int IVS_OCX_StartRealBroadcast()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartRealBroadcast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StartRealBroadcast();
            return num;
        }

        public virtual int IVS_OCX_StopRealBroadcast()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopRealBroadcast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StopRealBroadcast();
            return num;
        }

        /// <summary>
        /// ulCycle is a uint passed unchanged, so zero or a very large value reaches the control
        /// without a range check; pFileName is not checked here either.
        /// </summary>
        public virtual int IVS_OCX_StartFileBroadcast(string pFileName, uint ulCycle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartFileBroadcast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StartFileBroadcast(pFileName, ulCycle);
            return num;
        }

        /// <summary>
        /// Like IVS_OCX_StopRealBroadcast, this forwards a stop with no link to an earlier start
        /// call.
        /// </summary>
        public virtual int IVS_OCX_StopFileBroadcast()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopFileBroadcast", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StopFileBroadcast();
            return num;
        }

        /// <summary>
        /// Both codes are forwarded in the given order, camera first then NVR; swapping them at a
        /// call site would not be caught since both are plain strings.
        /// </summary>
        public virtual int IVS_OCX_AddBroadcastDevice(string pCameraCode, string pNvrCode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddBroadcastDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_AddBroadcastDevice(pCameraCode, pNvrCode);
            return num;
        }

        /// <summary>
        /// Only the camera code is forwarded here, whereas the add call also takes an NVR code.
        /// </summary>
        public virtual int IVS_OCX_DeleteBroadcastDevice(string pCameraCode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteBroadcastDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_DeleteBroadcastDevice(pCameraCode);
            return num;
        }

        /// <summary>
        /// Window ID and style are forwarded as uints with no range check.
        /// </summary>
        public virtual int IVS_OCX_SetCameraSwitchWnd(uint ulWndID, uint ulStyle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetCameraSwitchWnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_SetCameraSwitchWnd(ulWndID, ulStyle);
            return num;
        }

        /// <summary>
        /// The control's int for the window is returned without being mapped to any type value
        /// here.
        /// </summary>
        public virtual int IVS_OCX_GetWndType(uint ulWndID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetWndType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_GetWndType(ulWndID);
            return num;
        }

        /// <summary>
        /// All three uint arguments go through in order; the wrapper gives ulStartOverly no meaning
        /// of its own, so whatever convention the control uses applies unchanged.
        /// </summary>
        public virtual int IVS_OCX_IALocusOverly(uint ulWinID, uint ulRuleType, uint ulStartOverly)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_IALocusOverly", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_IALocusOverly(ulWinID, ulRuleType, ulStartOverly);
            return num;
        }

        public virtual string IVS_OCX_GetExDomainList(string pQueryInfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetExDomainList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetExDomainList(pQueryInfo);
            return str;
        }

        /// <summary>
        /// Unlike most set-style calls in this file, this one returns a string rather than an int
        /// status, and that string reaches the caller directly.
        /// </summary>
        public virtual string IVS_OCX_ShareCatalog(string pShareInfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_ShareCatalog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_ShareCatalog(pShareInfo);
            return str;
        }

        /// <summary>
        /// Same shape as IVS_OCX_GetExDomainList: one query string in, one string out.
        /// </summary>
        public virtual string IVS_OCX_GetShareCatalogList(string pQueryInfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetShareCatalogList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetShareCatalogList(pQueryInfo);
            return str;
        }

        /// <summary>
        /// Same shape as IVS_OCX_GetCPUMemory but forwards to the control's separate IA method.
        /// </summary>
        public virtual string IVS_OCX_GetIACPUMemory(string pNodeCode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetIACPUMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetIACPUMemory(pNodeCode);
            return str;
        }

        /// <summary>
        /// lWndID is a signed int here while several window calls in this file use uint; a negative
        /// value is passed on unchanged because no conversion or check is made.
        /// </summary>
        public virtual int IVS_OCX_PlaybackFrameStepBackward(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_PlaybackFrameStepBackward", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_PlaybackFrameStepBackward(lWndID);
            return num;
        }

        /// <summary>
        /// Sync play is started from one string and stopped with no arguments, so nothing in the
        /// wrapper ties the two calls together.
        /// </summary>
        public virtual int IVS_OCX_StartSyncPlay(string pSyncPlayInfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartSyncPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StartSyncPlay(pSyncPlayInfo);
            return num;
        }

        public virtual int IVS_OCX_StopSyncPlay()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopSyncPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StopSyncPlay();
            return num;
        }

        public virtual string IVS_OCX_GetRecordTask()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetRecordTask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetRecordTask();
            return str;
        }

        public virtual string IVS_OCX_QueryPerformance(string pNodeCode)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_QueryPerformance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_QueryPerformance(pNodeCode);
            return str;
        }

        /// <summary>
        /// The domain code and user ID are forwarded as given and the int status is not checked.
        /// </summary>
        public virtual int IVS_OCX_SignOutUser(string pDomainCode, uint ulUserID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_SignOutUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_SignOutUser(pDomainCode, ulUserID);
            return num;
        }

        /// <summary>
        /// Returns a string, while the stop, pause, resume and info calls below take a uint handle;
        /// this wrapper neither parses the returned string nor converts between the two, so that
        /// work falls to the caller.
        /// </summary>
        public virtual string IVS_OCX_StartPlatformDownload(string pCameraCode, string pStartTime, string pEndTime, string pDownloadParamXml)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartPlatformDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The four strings go in the order camera, start time, end time, parameters; the times
            // are not parsed or compared, so an end earlier than the start reaches the control
            // unchanged.
            string str = this.ocx.IVS_OCX_StartPlatformDownload(pCameraCode, pStartTime, pEndTime, pDownloadParamXml);
            return str;
        }

        /// <summary>
        /// The wrapper does no handle tracking, so a handle from a PU download would be forwarded
        /// here just the same.
        /// </summary>
        public virtual int IVS_OCX_StopPlatformDownload(uint ulDownloadHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopPlatformDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StopPlatformDownload(ulDownloadHandle);
            return num;
        }

        /// <summary>
        /// Same argument order and string result as IVS_OCX_StartPlatformDownload, forwarded to the
        /// control's PU method.
        /// </summary>
        public virtual string IVS_OCX_StartPUDownload(string pCameraCode, string pStartTime, string pEndTime, string pDownloadParamXml)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartPUDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_StartPUDownload(pCameraCode, pStartTime, pEndTime, pDownloadParamXml);
            return str;
        }

        /// <summary>
        /// Zero or an unknown handle is forwarded and the control's status returned.
        /// </summary>
        public virtual int IVS_OCX_StopPUDownload(uint ulDownloadHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopPUDownload", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StopPUDownload(ulDownloadHandle);
            return num;
        }

        /// <summary>
        /// Pause and resume are independent forwards on the same uint handle, so resuming without a
        /// pause, or pausing twice, is not prevented here.
        /// </summary>
        public virtual int IVS_OCX_DownloadPause(uint ulDownloadHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DownloadPause", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_DownloadPause(ulDownloadHandle);
            return num;
        }

        public virtual int IVS_OCX_DownloadResume(uint ulDownloadHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DownloadResume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_DownloadResume(ulDownloadHandle);
            return num;
        }

        /// <summary>
        /// The control's string for the handle is returned without parsing.
        /// </summary>
        public virtual string IVS_OCX_GetDownloadInfo(uint ulDownloadHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDownloadInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetDownloadInfo(ulDownloadHandle);
            return str;
        }

        /// <summary>
        /// Forwarded in the order camera code, playback parameters, window ID; the signed window ID
        /// is not range-checked.
        /// </summary>
        public virtual int IVS_OCX_StartPUPlayBack(string pCameraCode, string pPlaybackParam, int lWndID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartPUPlayBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StartPUPlayBack(pCameraCode, pPlaybackParam, lWndID);
            return num;
        }

        /// <summary>
        /// Stops by window ID only; no link to the window passed to IVS_OCX_StartPUPlayBack is kept
        /// here.
        /// </summary>
        public virtual int IVS_OCX_StopPUPlayBack(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopPUPlayBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StopPUPlayBack(lWndID);
            return num;
        }

        public virtual string IVS_OCX_GetRecordBackupTaskList(string pQueryInfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetRecordBackupTaskList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetRecordBackupTaskList(pQueryInfo);
            return str;
        }

        /// <summary>
        /// Start, stop and delete of backup tasks all take a query string and return an int status
        /// that is not inspected.
        /// </summary>
        public virtual int IVS_OCX_StartRecordBackupTask(string pQueryInfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartRecordBackupTask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StartRecordBackupTask(pQueryInfo);
            return num;
        }

        public virtual int IVS_OCX_StopRecordBackupTask(string pQueryInfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopRecordBackupTask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StopRecordBackupTask(pQueryInfo);
            return num;
        }

        public virtual string IVS_OCX_GetDriverList(string pReqXml)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetDriverList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetDriverList(pReqXml);
            return str;
        }

        /// <summary>
        /// Same shape as IVS_OCX_GetDriverList: request string in, result string out.
        /// </summary>
        public virtual string IVS_OCX_GetTemplateList(string pReqXml)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetTemplateList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetTemplateList(pReqXml);
            return str;
        }

        public virtual int IVS_OCX_DelRecordBackupTask(string pQueryInfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DelRecordBackupTask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_DelRecordBackupTask(pQueryInfo);
            return num;
        }

        /// <summary>
        /// Adding takes a task string while the start, stop and delete calls take a query string;
        /// each is forwarded as given.
        /// </summary>
        public virtual int IVS_OCX_AddRecordBackupTask(string pBackupTask)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddRecordBackupTask", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_AddRecordBackupTask(pBackupTask);
            return num;
        }

        /// <summary>
        /// Returns nothing, so the only failures a caller can see are the state exception below or
        /// an exception from the COM call itself.
        /// </summary>
        public virtual void IVS_OCX_SetEventReceiver()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetEventReceiver", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.IVS_OCX_SetEventReceiver();
        }

        /// <summary>
        /// ulEnable is a uint passed unchanged; the wrapper assigns no on or off meaning to its
        /// values.
        /// </summary>
        public virtual int IVS_OCX_SetWndDrag(uint ulWndID, uint ulEnable)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetWndDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_SetWndDrag(ulWndID, ulEnable);
            return num;
        }

        /// <summary>
        /// Void like IVS_OCX_SetEventReceiver; ulRefreshType is forwarded without a range check.
        /// </summary>
        public virtual void IVS_OCX_RefreshWnd(uint ulRefreshType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_RefreshWnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.IVS_OCX_RefreshWnd(ulRefreshType);
        }

        public virtual string IVS_OCX_GetAlarmLinkageAction(string pReqXml)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetAlarmLinkageAction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetAlarmLinkageAction(pReqXml);
            return str;
        }

        /// <summary>
        /// The password string is forwarded unchanged and the control's string result returned;
        /// nothing here stores or clears it.
        /// </summary>
        public virtual string IVS_OCX_GetPWDStrength(string pPWD)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetPWDStrength", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetPWDStrength(pPWD);
            return str;
        }

        /// <summary>
        /// The plan string is forwarded and the int status returned; the delete and get calls below
        /// identify a plan by a switch ID string instead.
        /// </summary>
        public virtual int IVS_OCX_AddCameraSwitchPlan(string pSwitchPlanInfo)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_AddCameraSwitchPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_AddCameraSwitchPlan(pSwitchPlanInfo);
            return num;
        }

        public virtual int IVS_OCX_DelCameraSwitchPlan(string pCameraSwitchID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DelCameraSwitchPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_DelCameraSwitchPlan(pCameraSwitchID);
            return num;
        }

        public virtual string IVS_OCX_GetCameraSwitchPlanList()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetCameraSwitchPlanList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetCameraSwitchPlanList();
            return str;
        }

        /// <summary>
        /// Takes the same switch ID string as IVS_OCX_DelCameraSwitchPlan.
        /// </summary>
        public virtual string IVS_OCX_GetCameraSwitchPlan(string pCameraSwitchID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetCameraSwitchPlan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetCameraSwitchPlan(pCameraSwitchID);
            return str;
        }

        /// <summary>
        /// Forward counterpart of IVS_OCX_PlaybackFrameStepBackward, with the same signed window ID
        /// argument.
        /// </summary>
        public virtual int IVS_OCX_PlaybackFrameStepForward(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_PlaybackFrameStepForward", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_PlaybackFrameStepForward(lWndID);
            return num;
        }

        /// <summary>
        /// fSpeed is forwarded without a range check, so zero, negative or NaN values reach the
        /// control as given.
        /// </summary>
        public virtual int IVS_OCX_SetPlayBackSpeed(int lWndID, float fSpeed)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetPlayBackSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_SetPlayBackSpeed(lWndID, fSpeed);
            return num;
        }

        /// <summary>
        /// Returns the speed as the control's string with no conversion to float, so it cannot be
        /// compared directly with the value given to IVS_OCX_SetPlayBackSpeed.
        /// </summary>
        public virtual string IVS_OCX_GetPlayBackSpeed(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetPlayBackSpeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetPlayBackSpeed(lWndID);
            return str;
        }

        /// <summary>
        /// Returns the time as a string, whereas IVS_OCX_SetPlayBackTime takes a uint; no
        /// conversion is done between the two forms.
        /// </summary>
        public virtual string IVS_OCX_GetPlayBackTime(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetPlayBackTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetPlayBackTime(lWndID);
            return str;
        }

        public virtual string IVS_OCX_GetPlayBackStatus(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetPlayBackStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetPlayBackStatus(lWndID);
            return str;
        }

        /// <summary>
        /// The flag is forwarded as a uint and any value is passed through without interpretation.
        /// </summary>
        public virtual int IVS_OCX_SetIAToolbar(uint ulToolbarFlag)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetIAToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_SetIAToolbar(ulToolbarFlag);
            return num;
        }

        /// <summary>
        /// Init and cleanup take no arguments and the wrapper does not track whether init was
        /// called, so cleanup without init, or a repeated init, is forwarded regardless.
        /// </summary>
        public virtual int IVS_OCX_InitTVWall()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_InitTVWall", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_InitTVWall();
            return num;
        }

        public virtual int IVS_OCX_CleanupTVWall()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_CleanupTVWall", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_CleanupTVWall();
            return num;
        }

        /// <summary>
        /// Seven arguments are forwarded in declaration order and the result is the control's
        /// string, not an int status.
        /// </summary>
        public virtual string IVS_OCX_WinUserLogin(string pUserName, string pPWD, string pServerIP, string pServerPort, string pDomainName, uint ulLoginType, uint ulClientType)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_WinUserLogin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The five leading arguments are all strings, so reordering them at a call site would
            // not be detected here.
            string str = this.ocx.IVS_OCX_WinUserLogin(pUserName, pPWD, pServerIP, pServerPort, pDomainName, ulLoginType, ulClientType);
            return str;
        }

        /// <summary>
        /// ulTime is forwarded without any check against the playback range.
        /// </summary>
        public virtual int IVS_OCX_SetPlayBackTime(int lWndID, uint ulTime)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetPlayBackTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_SetPlayBackTime(lWndID, ulTime);
            return num;
        }

        public virtual int IVS_OCX_SetGraphics(uint ulWindowID, string pGraphicsXml)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_SetGraphics", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_SetGraphics(ulWindowID, pGraphicsXml);
            return num;
        }

        /// <summary>
        /// Forwards to the control's selected-graphics delete; IVS_OCX_DeleteGraphics below calls a
        /// separate control method with the same window ID argument.
        /// </summary>
        public virtual int IVS_OCX_DeleteGraphicsSelected(uint ulWindowID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteGraphicsSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_DeleteGraphicsSelected(ulWindowID);
            return num;
        }

        public virtual int IVS_OCX_DeleteGraphics(uint ulWindowID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DeleteGraphics", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_DeleteGraphics(ulWindowID);
            return num;
        }

        /// <summary>
        /// The only method in this file returning uint; the control's value passes through without
        /// conversion.
        /// </summary>
        public virtual uint IVS_OCX_StartLocalRecord(string pRecordPara, int lWndID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StartLocalRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint num = this.ocx.IVS_OCX_StartLocalRecord(pRecordPara, lWndID);
            return num;
        }

        /// <summary>
        /// Stops by window ID; the uint returned by IVS_OCX_StartLocalRecord is not needed or used
        /// here.
        /// </summary>
        public virtual int IVS_OCX_StopLocalRecord(int lWndID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_StopLocalRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_StopLocalRecord(lWndID);
            return num;
        }

        /// <summary>
        /// Enable and disable draw take the same uint window ID and are separate forwards with no
        /// shared state.
        /// </summary>
        public virtual int IVS_OCX_EnableDraw(uint ulWindowID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_EnableDraw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_EnableDraw(ulWindowID);
            return num;
        }

        public virtual int IVS_OCX_DisableDraw(uint ulWindowID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_DisableDraw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int num = this.ocx.IVS_OCX_DisableDraw(ulWindowID);
            return num;
        }

        /// <summary>
        /// The control's string for the window is returned without parsing.
        /// </summary>
        public virtual string IVS_OCX_GetGraphics(uint ulWindowID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetGraphics", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetGraphics(ulWindowID);
            return str;
        }

        /// <summary>
        /// No arguments; the list string comes straight from the control.
        /// </summary>
        public virtual string IVS_OCX_GetTVWallList()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IVS_OCX_GetTVWallList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string str = this.ocx.IVS_OCX_GetTVWallList();
            return str;
        }
    }
}
