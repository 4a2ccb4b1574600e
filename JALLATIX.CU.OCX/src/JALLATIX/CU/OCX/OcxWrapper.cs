/*
 * Wraps one ActiveX video player control so that callers use its methods and receive its events
 * through a single object. The constructor subscribes to eight control events. Each handler logs
 * the event's arguments and re-raises them on the wrapper's event of the same name, but only if
 * anything is subscribed. Each wrapped method logs entry and exit, then calls the control. On an
 * exception it logs the error, and methods that return a value hand back a fallback from
 * GetDefaultValue. Both paths run LeaveOcxMethod, which clears the busy flag that SetDirty sets. A
 * caller can therefore mark the wrapper busy before a call and see it cleared afterwards, whether
 * the call succeeded or threw.
 */
using System;
using System.Linq;
using log4net;
using System.Windows.Forms;
using System.Diagnostics.Contracts;
using eg = System.Diagnostics.Contracts.Contract;
using AxIVS_OCXPlayer;
using JALLATIX.EIVS.CoreService;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.OCX
{
    public partial class OcxWrapper
    {
        /// <summary>
        /// The control every wrapped method calls. The constructor subscribes to this instance's
        /// events, so replacing it later through Ocx redirects method calls only, while events
        /// still arrive from the original control.
        /// </summary>
        private AxIVS_OCXPlayer.AxIVS_OCXPlayer ocx;
        /// <summary>
        /// Backing field for IsBusy. It is set only through SetDirty and cleared by LeaveOcxMethod
        /// after every wrapped call.
        /// </summary>
        private bool isBusy;

        /// <summary>
        /// The only way outside code can set IsBusy to true, since its setter is private. No
        /// wrapped method sets it, so the caller must call this before a call it wants tracked.
        /// </summary>
        public void SetDirty()
        {
            IsBusy = true;
        }
        public bool IsBusy
        {
            get
            {
                return isBusy;
            }
            // Private, so only SetDirty and the LeaveOcxMethod lambda, which is declared inside
            // this class, can change the flag.
            private set
            {
                isBusy = value;
            }
        }

        /// <summary>
        /// Assigning here only swaps the field. The constructor's event subscriptions are not moved
        /// to the new control, and the old control's handlers are not removed.
        /// </summary>
        public AxIVS_OCXPlayer.AxIVS_OCXPlayer Ocx
        {
            get
            {
                return this.ocx;
            }
            set
            {
                this.ocx = value;
            }
        }
        #region OCX事件
        /// <summary>
        /// Each of these events is raised with the control's original sender and event-args object,
        /// passed through unchanged, not with the wrapper as sender.
        /// </summary>
        public event AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_EventEventHandler IVS_OCX_Event;
        public event AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnOCXInfoButtonClickEventHandler OnOCXInfoButtonClick;
        public event AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnAlarmLinkageEventHandler OnAlarmLinkage;
        public event AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnAlarmReporterEventHandler OnAlarmReporter;
        public event AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnKeepAliveEventHandler OnKeepAlive;
        public event AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEventHandler IVS_OCX_OnTVWall;
        public event AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEventHandler IVS_OCX_Windows_Event;
        public event AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnNetKeyBoardEventHandler OnNetKeyBoard;
        #endregion
        /// <summary>
        /// Runs at the end of both the success and the exception path of every wrapped method, so
        /// the busy flag is cleared even when the control throws. Being a protected field, it can
        /// be reassigned by a derived class to change what happens after each call.
        /// </summary>
        protected Action<OcxWrapper> LeaveOcxMethod = ocx => ocx.IsBusy = false;

        /// <summary>
        /// Stores the control, then hooks each control event to the matching private handler below.
        /// With a null control, the field is assigned and the first subscription throws
        /// NullReferenceException.
        /// </summary>
        public OcxWrapper(AxIVS_OCXPlayer.AxIVS_OCXPlayer ocx) {
            this.ocx = ocx;
            //订阅OCX事件
            ocx.IVS_OCX_Event+=new AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_EventEventHandler(ocx_IVS_OCX_Event);
            ocx.OnOCXInfoButtonClick += new AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnOCXInfoButtonClickEventHandler(ocx_OnOCXInfoButtonClick);
            ocx.OnAlarmLinkage += new AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnAlarmLinkageEventHandler(ocx_OnAlarmLinkage);
            ocx.OnAlarmReporter += new AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnAlarmReporterEventHandler(ocx_OnAlarmReporter);
            ocx.OnKeepAlive += new AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnKeepAliveEventHandler(ocx_OnKeepAlive);
            ocx.IVS_OCX_OnTVWall += new AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEventHandler(ocx_IVS_OCX_OnTVWall);
            ocx.IVS_OCX_Windows_Event += new AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEventHandler(ocx_IVS_OCX_Windows_Event);
            ocx.OnNetKeyBoard += new AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnNetKeyBoardEventHandler(ocx_OnNetKeyBoard);
        }

        /// <summary>
        /// Picks the fallback a wrapped method returns when the control throws. Int32, Int64,
        /// Double and Single all yield a boxed Int32 -1, which the int-returning methods unbox as
        /// int. UInt32 yields CuResultCode.OcxException parsed as a number, String yields an empty
        /// string, and any other type yields null.
        /// </summary>
        private System.Object GetDefaultValue(System.Type type)
        {
            if (type == typeof(System.Int32) 
                || type == typeof(System.Int64) 
                || type == typeof(System.Double)
                || type == typeof(System.Single))
            {
                return -1;
            }
            else if (type == typeof(System.UInt32))
            {
                return UInt32.Parse(CuResultCode.OcxException);
            }
            else if (type == typeof(System.String))
            {
                return string.Empty;
            }
            return null;
        }

        #region OCX事件实现

        /// <summary>
        /// Logs the event type and content, then forwards the event. The null check means an event
        /// with no subscriber is only logged.
        /// </summary>
        void ocx_IVS_OCX_Event(object sender, AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_EventEvent e)
        {
            LogService.DebugFormatted("Ocx Event,lEventType:{0},pEventContent:{1},", 
                e.lEventType,
                e.pEventContent);
            if (IVS_OCX_Event != null)
            {
                IVS_OCX_Event(sender, e);
            }
        }

        /// <summary>
        /// Logs every field of the info-button event (window id, device name, video and audio
        /// state, frame rate, code rate, video format) before forwarding it.
        /// </summary>
        void ocx_OnOCXInfoButtonClick(object sender, AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnOCXInfoButtonClickEvent e)
        {
            LogService.DebugFormatted("Ocx Event,ulWndID:{0},strDeviceName:{1},ulVideoState:{2},ulAudioState:{3},ulFPS:{4},ulCodeRate:{5},ulVideoFomate:{6},",
                e.ulWndID,
                e.strDeviceName,
                e.ulVideoState,
                e.ulAudioState,
                e.ulFPS,
                e.ulCodeRate,
                e.ulVideoFomate);
            if (OnOCXInfoButtonClick != null)
            {
                OnOCXInfoButtonClick(sender, e);
            }
        }

        /// <summary>
        /// Logs the linkage payload, then forwards it only if a subscriber exists.
        /// </summary>
        void ocx_OnAlarmLinkage(object sender, AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnAlarmLinkageEvent e)
        {
            LogService.DebugFormatted("Ocx Event,pAlarmLinkage:{0},",
                e.pAlarmLinkage);
            if (OnAlarmLinkage != null)
            {
                OnAlarmLinkage(sender, e);
            }
        }

        /// <summary>
        /// Same log-then-forward pattern for alarm reports; the property name pAarmReporter is the
        /// control's own.
        /// </summary>
        void ocx_OnAlarmReporter(object sender, AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnAlarmReporterEvent e)
        {
            LogService.DebugFormatted("Ocx Event,pAarmReporter:{0},",
                e.pAarmReporter);
            if (OnAlarmReporter != null)
            {
                OnAlarmReporter(sender, e);
            }
        }

        /// <summary>
        /// Logs the keep-alive result code before forwarding, so keep-alive outcomes are visible in
        /// the log even with no subscriber.
        /// </summary>
        void ocx_OnKeepAlive(object sender, AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnKeepAliveEvent e)
        {
            LogService.DebugFormatted("Ocx Event,ulResult:{0},",
                e.ulResult);
            if (OnKeepAlive != null)
            {
                OnKeepAlive(sender, e);
            }
        }

        /// <summary>
        /// Logs the TV wall message, then forwards it.
        /// </summary>
        void ocx_IVS_OCX_OnTVWall(object sender, AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_OnTVWallEvent e)
        {
            LogService.DebugFormatted("Ocx Event,pTVWallMsg:{0},",
                e.pTVWallMsg);
            if (IVS_OCX_OnTVWall != null)
            {
                IVS_OCX_OnTVWall(sender, e);
            }
        }

        /// <summary>
        /// Mirrors ocx_IVS_OCX_Event for the windows-event variant, logging type and content before
        /// forwarding.
        /// </summary>
        void ocx_IVS_OCX_Windows_Event(object sender, AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_IVS_OCX_Windows_EventEvent e)
        {
            LogService.DebugFormatted("Ocx Event,lEventType:{0},pEventContent:{1},",
                e.lEventType,
                e.pEventContent);
            if (IVS_OCX_Windows_Event != null)
            {
                IVS_OCX_Windows_Event(sender, e);
            }
        }

        /// <summary>
        /// Logs the network keyboard message, then forwards it.
        /// </summary>
        void ocx_OnNetKeyBoard(object sender, AxIVS_OCXPlayer._DIVS_OCXPlayerEvents_OnNetKeyBoardEvent e)
        {
            LogService.DebugFormatted("Ocx Event,pNetKeyBoardMsg:{0},",
                e.pNetKeyBoardMsg);
            if (OnNetKeyBoard != null)
            {
                OnNetKeyBoard(sender, e);
            }
        }
        #endregion

        #region OCX方法实现

        /// <summary>
        /// On success, returns the control's string unchanged. If the control throws, the exception
        /// is logged and swallowed and string.Empty is returned, so an empty result can mean either
        /// an empty reply or a failed call.
        /// </summary>
        public String IVS_OCX_QueryRecordList(String pUnifiedQuery)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_QueryRecordList:{0},",
                    pUnifiedQuery);
                String returnValue = ocx.IVS_OCX_QueryRecordList(pUnifiedQuery);
                LogService.DebugFormatted("Leave IVS_OCX_QueryRecordList:{0}",
                    returnValue);
                // Placed after the leave log. If that log call throws, the catch path still clears
                // the flag but returns the empty fallback instead of the control's result.
                LeaveOcxMethod(this);
                return returnValue;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(System.String));
            }
        }

        /// <summary>
        /// Passes the interface type and request XML straight to the control; on failure it returns
        /// an empty string like the other string methods.
        /// </summary>
        public String IVS_OCX_IA(UInt32 ulInterfaceType, String pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_IA:{0},{1},",
                    ulInterfaceType, pReqXml);
                String returnValue = ocx.IVS_OCX_IA(ulInterfaceType, pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_IA:{0}",
                    returnValue);
                LeaveOcxMethod(this);
                return returnValue;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(System.String));
            }
        }

        /// <summary>
        /// Has no return value, so a failure inside the control is only logged. The caller gets no
        /// signal that the quality mode was not applied.
        /// </summary>
        public void IVS_OCX_SetPlayQualityMode(UInt32 ulWndID, Int32 lpalyQualityMode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_SetPlayQualityMode:{0},{1},",
                    ulWndID, lpalyQualityMode);
                ocx.IVS_OCX_SetPlayQualityMode(ulWndID, lpalyQualityMode);
                LogService.DebugFormatted("Leave IVS_OCX_SetPlayQualityMode");
                LeaveOcxMethod(this);
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
            }
        }

        /// <summary>
        /// Returns the control's channel list string for the device code, or an empty string if the
        /// control throws.
        /// </summary>
        public String IVS_OCX_GetChannelList(String pDevCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetChannelList:{0},",
                pDevCode);
                String returnValue = ocx.IVS_OCX_GetChannelList(pDevCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetChannelList:{0}",
                    returnValue);
                LeaveOcxMethod(this);
                return returnValue;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(System.String));
            }
        }

        /// <summary>
        /// Same pattern as IVS_OCX_QueryRecordList, keyed by camera code.
        /// </summary>
        public String IVS_OCX_GetRecordPolicyByTime(String pCameraCode)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_GetRecordPolicyByTime:{0},", pCameraCode);
                String returnValue = ocx.IVS_OCX_GetRecordPolicyByTime(pCameraCode);
                LogService.DebugFormatted("Leave IVS_OCX_GetRecordPolicyByTime:{0}", returnValue);
                LeaveOcxMethod(this);
                return returnValue;
            }
            catch (Exception e) {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(System.String));
            }
        }

        /// <summary>
        /// On failure returns -1: GetDefaultValue(typeof(Int32)) gives a boxed -1, which the cast
        /// unboxes back to -1. Callers cannot tell this fallback apart from a -1 the control itself
        /// returns.
        /// </summary>
        public int IVS_OCX_AlarmReport(String pAlarmReport)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AlarmReport:{0},", pAlarmReport);
                int returnValue = ocx.IVS_OCX_AlarmReport(pAlarmReport);
                LogService.DebugFormatted("Leave IVS_OCX_AlarmReport:{0}", returnValue);
                LeaveOcxMethod(this);
                return returnValue;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (Int32)GetDefaultValue(typeof(System.Int32));
            }
        }

        /// <summary>
        /// Same int pattern as IVS_OCX_AlarmReport: the control's result on success, -1 after an
        /// exception.
        /// </summary>
        public int IVS_OCX_AlarmConfirm(String pReqXml)
        {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_AlarmConfirm:{0},", pReqXml);
                int returnValue = ocx.IVS_OCX_AlarmConfirm(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_AlarmConfirm:{0}", returnValue);
                LeaveOcxMethod(this);
                return returnValue;
            }
            catch (Exception e) {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (Int32)GetDefaultValue(typeof(System.Int32));
            }
        }
        /// <summary>
        /// Same int pattern again; the request XML is logged in full on entry.
        /// </summary>
        public int IVS_OCX_AlarmCancel(String pReqXml)
        {
            try {
                LogService.DebugFormatted("Enter IVS_OCX_AlarmCancel:{0},", pReqXml);
                int returnValue = ocx.IVS_OCX_AlarmCancel(pReqXml);
                LogService.DebugFormatted("Leave IVS_OCX_AlarmCancel:{0}", returnValue);
                LeaveOcxMethod(this);
                return returnValue;
            }
            catch (Exception e) {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (Int32)GetDefaultValue(typeof(System.Int32));
            }
        }

        /// <summary>
        /// Logs all five arguments, including both control parameters, so a PTZ command can be
        /// reconstructed from the log. An empty string is returned if the control throws.
        /// </summary>
        public String IVS_OCX_PtzControl(String pCameraCode, String nvrCode, Int32 lOperateCode, String pControlPara1,String pControlPara2) {
            try
            {
                LogService.DebugFormatted("Enter IVS_OCX_PtzControl:{0},{1},{2},{3},{4}", pCameraCode, nvrCode, lOperateCode, pControlPara1, pControlPara2);
                String returnValue = ocx.IVS_OCX_PtzControl(pCameraCode, nvrCode, lOperateCode, pControlPara1, pControlPara2);
                LogService.DebugFormatted("Leave IVS_OCX_PtzControl:{0}", returnValue);
                LeaveOcxMethod(this);
                return returnValue;
            }
            catch (Exception e) {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(System.String));
            }
        }

        /// <summary>
        /// The record method is passed through untouched as an unsigned value; an empty string is
        /// returned on failure.
        /// </summary>
        public String IVS_OCX_GetRecordStatus(String pCameraCode,
            UInt32 ulRecordMethod)
        {
            try {
                LogService.DebugFormatted("Enter IVS_OCX_GetRecordStatus:{0},{1},", pCameraCode, ulRecordMethod);
                String returnValue = ocx.IVS_OCX_GetRecordStatus(pCameraCode, ulRecordMethod);
                LogService.DebugFormatted("Leave IVS_OCX_GetRecordStatus:{0}", returnValue);
                LeaveOcxMethod(this);
                return returnValue;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (String)GetDefaultValue(typeof(System.String));
            }
        }
        /// <summary>
        /// Unlike the other wrapped methods, this one logs at info rather than debug level, so it
        /// appears in logs where debug output is off. The flag is passed as an int, and on failure
        /// the result is -1.
        /// </summary>
        public int IVS_OCX_EnableGPU(int bEnable)
        {
            try {
                LogService.InfoFormatted("Enter IVS_OCX_EnableGPU:{0},", bEnable);
                int returnValue = ocx.IVS_OCX_EnableGPU(bEnable);
                LogService.InfoFormatted("Leave IVS_OCX_EnableGPU:{0}", returnValue);
                LeaveOcxMethod(this);
                return returnValue;
            }
            catch (Exception e) {
                LogService.Error(e);
                LeaveOcxMethod(this);
                return (int)GetDefaultValue(typeof(System.Int32));
            }
        }
        #endregion
    }
}
