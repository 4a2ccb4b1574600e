/*
 * Wraps a player ActiveX control for live video. Each public method builds the control's
 * arguments, such as a media-parameter string or an XML request, and calls the control through
 * InvokePlayerMethod, ServiceBase.InvokeOcxMethod or Ocx directly. Most methods turn a nonzero
 * integer return, or a nonzero ResultCode in an XML reply parsed by
 * ServiceBase.ProcessOcxResponseMsg, into an IVSException; a few return the raw code or only log
 * it. The constructor sets UseCase to "Live" and pushes the current language, skin and logo onto
 * the control. MessageProcess later reapplies these settings, or hides the control and restarts
 * the shared _resizeTimer, when UI messages arrive. The methods cover real play, PTZ and cruise
 * tracks, local, device and platform recording, snapshots, talkback, and TV wall layout and
 * playback.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Message;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.Contract;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;


namespace JALLATIX.CU.CommonService.MediaPlayer
{
    /// <summary>
    /// WCF callbacks to this class are not marshalled to a captured synchronization context and may
    /// run concurrently, so handlers cannot assume they run on the UI thread or one at a time.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext=false, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class LiveOcxPlayer : OcxPlayerBase
    {
        public const int FlashTimeSeconds = 5;
        public static readonly List<PlayerLayoutEntity> testLayoutEntities = new List<PlayerLayoutEntity>();
        #region constructor functions

        /// <summary>
        /// The three flags go to the base constructor unchanged. Ocx must be usable once the base
        /// constructor returns, because the language and skin calls below reach it directly; their
        /// failures are logged rather than thrown, so construction still completes.
        /// </summary>
        public LiveOcxPlayer(bool multiProcess = true, bool isTVWall = false, bool supportMultiCase = true): base(multiProcess, isTVWall,supportMultiCase)
        {
            UseCase = "Live";
            ChangeLanguage(ResourcesService.CurrentLanguage);
            ChangeSkin();
            ChangeLogo();
        }

        /// <summary>
        /// Maps the main window's current skin to the control's skin code: the black skin gives 1
        /// and any other value gives 2, matching the codes documented on ChangeSkin(uint).
        /// </summary>
        private void ChangeSkin()
        {
            if (SingletonObj.ScenarioInfo.ScenarioLayout.MainWindowScenario.CurrentSkin == ResourcesService.BlackSkin)
            {
                ChangeSkin(1);
            }
			else
			{
                ChangeSkin(2);
			}
        }
        /// <summary>
        /// Read from ServiceBase.RecordLocalParam on every access with no caching here, so each
        /// recording call uses the settings current at that moment.
        /// </summary>
        public static RecordDownloadParam RecordParam
        {
            get
            {
                return RecordDownloadParam.From(ServiceBase.RecordLocalParam);
            }

        }
        #endregion constructor functions
        #region override base

        /// <summary>
        /// Process UI message
        /// </summary>
        /// <param name="paras"></param>
        protected override void MessageProcess(CommonMessageBetweenPlugIns paras)
        {
            // The base handler runs first, so the cases below only add live-player behaviour on
            // top of it.
            base.MessageProcess(paras);
            switch (paras.MessageType)
            {
                // Leaving the map view or restoring from maximized hides the control and restarts
                // _resizeTimer. Stop followed by Start resets the countdown even when the timer is
                // already running, so a burst of messages pushes its tick later.
                case CuMessageType.MsgHadSwitchToMap:
                case CuMessageType.MsgMaximizeToNormal:
                    Ocx.SetOcxVisible(false);
                    if (_resizeTimer != null)
                    {
                        _resizeTimer.IsEnabled = true;
                        _resizeTimer.Stop();
                        _resizeTimer.Start();
                    }
                    break;
                // No live-specific work is needed for this message beyond what the base handler
                // did.
                case CuMessageType.MsgVeryBeginning:
                    break;
                case CuMessageType.ChangeLanguage:
                    ChangeLanguage(paras.MessageContent.ToString());
                    break;
                case CuMessageType.ChangeSkin:
                    ChangeLogo();
                    // The message content must be the skin number as text, for example "1" for
                    // black. uint.Parse throws on non-numeric or negative text, and the logo is
                    // switched before the skin.
                    ChangeSkin(uint.Parse(paras.MessageContent.ToString()));
                    break;
                case CuMessageType.MainWindowStateChanged:
                    Ocx.SetOcxVisible(false);
                    // MessageContent must box a System.Windows.WindowState, or the cast throws
                    // InvalidCastException. When minimized, the control stays hidden and the timer
                    // is not restarted; for Normal or Maximized the timer is restarted as in the
                    // map case.
                    if (((System.Windows.WindowState)paras.MessageContent != System.Windows.WindowState.Minimized))
                    {
                        if (_resizeTimer != null)
                        {
                            _resizeTimer.IsEnabled = true;
                            _resizeTimer.Stop();
                            _resizeTimer.Start();
                        }
                    }
                    break;
            }
        }
        #endregion override base

        #region Real play

        /// <summary>
        /// Global realplay
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <param name="lWndId"></param>
        /// <param name="transId"></param>
        /// <param name="stream"></param>
        /// <param name="devProtalType"></param>
        /// <returns></returns>
        public int StartRealPlay(string pCameraCode, int lWndId, int transId, int stream = -1,string devProtalType="")
        {
            // The media parameter is built from the camera code, the stream (-1 by default) and
            // the protocol type. A nonzero code from the control is thrown as IVSException, so any
            // value actually returned is 0.
            var pMediaPara = GetMediaPara(pCameraCode,stream, devProtalType).ToString(); 
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_StartRealPlay(pMediaPara, pCameraCode, lWndId, transId));

            if (result != 0)
            {
                throw new IVSException(result,"");
            }

            return result;
        }

        /// <summary>
        /// Global realplay
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="lWndId"></param>
        /// <param name="transId"></param>
        /// <param name="stream"></param>
        /// <param name="devProtalType"></param>
        /// <returns></returns>
        public int StartRealPlay(VideoInChanInfo camera, int lWndId, int transId, int stream = -1, string devProtalType = "")
        {
            // Same flow as the string overload, but the media parameter comes from the camera
            // object and its CameraCode is sent, so camera must not be null.
            var pMediaPara = GetMediaPara(camera,stream, devProtalType).ToString();
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_StartRealPlay(pMediaPara, camera.CameraCode, lWndId, transId));
            if (result != 0)
            {
                throw new IVSException(result, "");
            }

            return result;
        }
     
        /// <summary>
        /// start async realplay
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <param name="lWndId"></param>
        /// <param name="stream"></param>
        /// <param name="transId"></param>
        /// <param name="devProtalType"></param>
        /// <returns></returns>
        public int StartRealPlayAsync(string pCameraCode, int lWndId, int stream=-1, uint transId = 0, string devProtalType = "")
        {
            // Unlike StartRealPlay, a nonzero result is returned rather than thrown, so callers
            // must check the code themselves.
            var pMediaPara = GetMediaPara(pCameraCode, stream, "").ToString(); 
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_StartRealPlay_Async(pMediaPara, pCameraCode, lWndId, transId));
            return result;
        }
      

        #endregion

        #region PTZ control

        public int GetFreeWnd()
        {
            // The control's answer is passed back unchanged with no error check.
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_GetFreeWnd());
            return result;
        }

        public PTZControlResultEntity PtzControl(string pCameraCode, string nvrCode, int lOperateCode, string pControlPara1, string pControlPara2)
        {
            // An empty or null camera code returns a default result without contacting the
            // control.
            PTZControlResultEntity result = new PTZControlResultEntity();
            if (string.IsNullOrEmpty(pCameraCode)) return result;

            // pControlPara2 is first pushed as the local PTZ speed. If that fails,
            // SetLocalPTZConfig throws and the PTZ command itself is never sent.
            SetLocalPTZConfig(pControlPara2);

            // Casting to PtzOperationType is for the log only; an undefined code prints as its
            // number.
            LogService.Debug("IVS_OCX_PtzControl OperateType response info:==>>" + ((PtzOperationType)lOperateCode).ToString());
            var resultString = InvokePlayerMethod(ocx => ocx.IVS_OCX_PtzControl(pCameraCode, nvrCode, lOperateCode, pControlPara1, pControlPara2));

            if (string.IsNullOrEmpty(resultString))
            {
                // An empty reply is reported in the same "code,lockStatus" shape used below, with
                // -1 and an empty lock status.
                throw new IVSException("-1," + string.Empty, "");
            }

            var resultMsg = ServiceBase.ProcessOcxResponseMsg(resultString);
            string lockStatus = string.Empty;

            // LockStatus "1" sets IsLock. LockUserInfo is only read when a LockStatus node exists.
            if (resultMsg.BodyXmlNode.SelectSingleNode("LockStatus") != null)
            {
                var xmlNode = resultMsg.BodyXmlNode.SelectSingleNode("LockStatus");
                if (xmlNode != null) { lockStatus = xmlNode.InnerText; result.IsLock = lockStatus == "1"; }

                xmlNode = resultMsg.BodyXmlNode.SelectSingleNode("LockUserInfo");
                if (xmlNode != null)
                {
                    result.LockUserInfo = JALLATIX.EIVS.CoreService.Utils.Serializer.DeserializeToEntity<PTZLockUserInfoEntity>(xmlNode);
                }

            }
         

            // Lock details are kept only when the command failed and LoginIP, UserName and
            // ReleaseTimeRemain are all non-empty. With ResultCode "0" they are always cleared.
            // With a nonzero code and complete details, the result returns normally so the caller
            // can show who holds the lock.
            if (resultMsg.ResultCode == "0" || result.LockUserInfo == null
                || String.IsNullOrEmpty(result.LockUserInfo.LoginIP)
                || String.IsNullOrEmpty(result.LockUserInfo.UserName)
                || String.IsNullOrEmpty(result.LockUserInfo.ReleaseTimeRemain))
            {
                result.LockUserInfo = null;
            }

            // Any other failure throws with "code,lockStatus"; for example ResultCode "-5" with
            // LockStatus "1" gives "-5,1".
            if (resultMsg.ResultCode != "0" && result.LockUserInfo==null)
            {
                throw new IVSException(resultMsg.ResultCode+","+lockStatus, "");
            }

            LogService.Debug("IVS_OCX_PtzControl response info:==>>" + resultString);


            return result;
        }

        /// <summary>
        /// set local ptz speed config
        /// </summary>
        /// <param name="ptzparam"></param>
        /// <returns></returns>
        public int SetLocalPTZConfig(string ptzparam)
        {
            // ptzparam is inserted as-is by string.Format, so it must be plain text such as a
            // speed number. The fragment is then wrapped by GetContentXml and prefixed with an XML
            // declaration.
            var stringFormat = string.Format(@"<PTZConfig><Speed>{0}</Speed></PTZConfig>", ptzparam);

            var strXmlValue = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                     + ServiceBase.GetContentXml(stringFormat);

            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_SetLocalPTZConfig(strXmlValue));
            if (result != 0)
            {
                throw new IVSException(result.ToString(), "");
            }
            return result;
        }
        public uint Set3DPTZ(uint ulWndId,  uint ulStart3D)
        {
            // The return value is passed back without checking.
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_Set3DPTZ(ulWndId, ulStart3D));

            return result;
        }

        /// <summary>
        /// add new cruise track
        /// </summary>
        /// <param name="newCruiseEntity"></param>
        /// <returns></returns>
        public string AddNewCruise(PTZCruiseEntity newCruiseEntity)
        {
            // The cruise entity is serialized, wrapped in the content envelope and prefixed with
            // an XML declaration before it is sent.
            var strRequestXML = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                 + ServiceBase.GetContentXml(Serializer.SerializeToXml(newCruiseEntity));
            LogService.Debug("Send request info:==>>" + strRequestXML);

            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_AddCruiseTrack(strRequestXML));
            // An empty reply is reported as code -1, and a nonzero ResultCode is thrown as-is.
            if (String.IsNullOrEmpty(result))
            {
                throw new IVSException("-1", "");
            }
            var resultMsg = ServiceBase.ProcessOcxResponseMsg(result);
            if (resultMsg.ResultCode != "0")
            {
                throw new IVSException(resultMsg.ResultCode, "");
            }

            LogService.Debug("IVS_OCX_AddCruiseTrack response ResultCode info:==>>" + resultMsg.ResultCode);
            // The new track number is the text of CruisePoint/CruiseNO. A missing CruisePoint
            // throws -1; a present CruisePoint without CruiseNO throws NullReferenceException at
            // the InnerText access.
            var xmlNode = resultMsg.BodyXmlNode.SelectSingleNode("CruisePoint");
            if (xmlNode != null)
            {
                var CruiseNO = xmlNode.SelectSingleNode("CruiseNO").InnerText;
                return CruiseNO;
            }
            else
            {
                throw new IVSException("-1", "");
            }

        }




        #endregion

        #region old base methd

        /// <summary>
        /// Player Clean up to new User
        /// </summary>
        public override void CleanUp()
        {
            base.CleanUp();

        }

        #endregion
        #region Window
        public  void SetOwnerWindowHandle(int handle)
        {
            // Calls the control directly rather than through InvokePlayerMethod. The int-to-uint
            // cast keeps the bit pattern, so a negative handle arrives as a large unsigned value.
            Ocx.IVS_OCX_RefreshWnd((uint)handle);
        }
        #endregion
        #region Toolbar

        public void StartLocalRecord(int wndId)
        {
            // RecordParam is serialized and wrapped in a bare <Content> element without an XML
            // declaration. A nonzero code throws with that code as text.
            var ivs_result = InvokePlayerMethod(ocx => ocx.IVS_OCX_StartLocalRecord(String.Format("<Content>{0}</Content>", Serializer.SerializeToXml(RecordParam)), wndId));
            if (ivs_result != 0)
            {
                throw new IVSException(ivs_result.ToString(), "");
            }
        }

        public void StopLocalRecord(int wndId)
        {
            // The stop result is checked the same way as the start result, so a failed stop also
            // throws.
            var ivs_result = InvokePlayerMethod(ocx => ocx.IVS_OCX_StopLocalRecord(wndId));
            if (ivs_result != 0)
            {
                throw new IVSException(ivs_result.ToString(), "");
            }
        }
        public string GetVideoRect()
        {
            return String.Empty;
        }
        public int StopRealPlay(int wndID)
        {
            // Calls the control directly and returns its raw code without throwing.
            return Ocx.IVS_OCX_StopRealPlay(wndID);
        }

        public void StartPURecord(string cameraCode)
        {
            // Goes through ServiceBase.InvokeOcxMethod rather than this player's
            // InvokePlayerMethod. RecordTime is cast to uint, and the exception message names the
            // call and the camera.
            var ivs_result = ServiceBase.InvokeOcxMethod(ocx => ocx.IVS_OCX_StartPURecord(cameraCode, (uint)RecordParam.RecordTime));
            if (ivs_result != 0)
            {
                throw new IVSException(ivs_result.ToString(), String.Format("IVS_OCX_StartPURecord,{0},failed", cameraCode));
            }
        }

        public void StopPURecord(string cameraCode)
        {
            var ivs_result = ServiceBase.InvokeOcxMethod(ocx => ocx.IVS_OCX_StopPURecord(cameraCode));
            if (ivs_result != 0)
            {
                throw new IVSException(ivs_result.ToString(), String.Format("IVS_OCX_StopPURecord,{0},failed", cameraCode));
            }
        }

        public void StartServerRecord(string cameraCode)
        {
            // Same pattern as StartPURecord but calls the platform-record operation, again with
            // RecordTime cast to uint.
            var ivs_result = ServiceBase.InvokeOcxMethod(ocx => ocx.IVS_OCX_StartPlatformRecord(cameraCode, (uint)RecordParam.RecordTime));
            if (ivs_result != 0)
            {
                throw new IVSException(ivs_result.ToString(), String.Format("IVS_OCX_StartPlatformRecord,{0},failed", cameraCode));
            }
        }

        public void StopServerRecord(string cameraCode)
        {
            var ivs_result = ServiceBase.InvokeOcxMethod(ocx => ocx.IVS_OCX_StopPlatformRecord(cameraCode));
            if (ivs_result != 0)
            {
                throw new IVSException(ivs_result.ToString(), String.Format("IVS_OCX_StopPlatformRecord,{0},failed", cameraCode));
            }
        }

        public void FlashPane(int wndID, bool start)
        {
            // start maps to 1 and stop to 0; the third argument is always 0.
            var ivs_result = InvokePlayerMethod(ocx =>ocx.IVS_OCX_SetWarnState((uint)wndID, (uint)(start ? 1 : 0), 0));
            if (ivs_result != 0)
            {
                throw new IVSException(ivs_result.ToString(), String.Format("IVS_OCX_SetWarnState,{0},failed", wndID));
            }
        }

        public void PlatformCapture(string cameraCode)
        {
            
            int ivs_result = 0;
            try
            {
                 // An empty camera code is only logged and the method returns without capturing or
                 // throwing.
                 if (string.IsNullOrEmpty(cameraCode))
                 {
                     LogService.Debug("PlatformCapture cameracode is null");
                     return;
                 }

                 ivs_result = ServiceBase.InvokeOcxMethod(ocx => ocx.IVS_OCX_PlatformSnapshot(cameraCode));
            }
            catch (Exception exception)
            {
                throw exception;
            }
            // The control's code is checked after the try block, so a nonzero return throws
            // IVSException with the camera code in its message.
            if (ivs_result != 0)
            {
                throw new IVSException(ivs_result.ToString(), String.Format("IVS_OCX_PlatformSnapshot,{0},failed", cameraCode));
            }
        }

        public List<ManualRecordTaskEntity> LoadRecordTasks()
        {
            // The control call is wrapped in a delegate and passed to GetEntityList with the node
            // name "CameraList". The returned sequence is materialized with ToList.
            Func<string> func = () => ServiceBase.InvokeOcxMethod(ocx => ocx.IVS_OCX_GetRecordTask());
            return GetEntityList<ManualRecordTaskEntity>(func, "CameraList", true).ToList();
        }

        public void SetSequenceButton(int wndId, SequencePaneButtonType paneButton)
        {
            // The button enum's numeric value is sent as a uint, and the control's return value is
            // ignored.
            InvokePlayerMethod(ocx =>ocx.IVS_OCX_SetCameraSwitchWnd((uint)wndId, (uint)paneButton));
        }

        public void SnapShotAll()
        {
            try
            {
                // Sends a fixed key-event pair directly to the control; any exception reaches the
                // caller.
                Ocx.IVS_OCX_KeyEventNotice(0, 65);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public int Talk(VideoInChanInfo camera)
        {
            // DirectFirst carries the camera's connection mode, while ProtocolType is always 1.
            var connectMode = GetConnectionMode(camera.CameraCode);
            
            var protocolType = 1;

            // The values are appended without XML escaping, so camera.NVRCode must not contain
            // markup characters.
            StringBuilder sb = new StringBuilder("<Content><TalkbackParam>");
            sb.Append("<ProtocolType>").Append(protocolType).Append("</ProtocolType>");
            sb.Append("<DirectFirst>").Append(connectMode).Append("</DirectFirst>");
            sb.Append("<NvrCode>").Append(camera.NVRCode).Append("</NvrCode>");
            sb.Append("</TalkbackParam></Content>");

            var resultString = InvokePlayerMethod(ocx => ocx.IVS_OCX_StartVoiceTalkback(sb.ToString(), camera.CameraCode));

            var resultMsg = ServiceBase.ProcessOcxResponseMsg(resultString);
            // A nonzero ResultCode throws with the camera code in the message.
            if (resultMsg.ResultCode != "0")
            {
                throw new IVSException(resultMsg.ResultCode, String.Format("IVS_OCX_StartVoiceTalkback,failed,{0}", camera.CameraCode));
            }

            string talkBackhandleValue = string.Empty;

            if (resultMsg.BodyXmlNode.SelectSingleNode("TalkbackHandle") != null)
            {
                var xmlNode = resultMsg.BodyXmlNode.SelectSingleNode("TalkbackHandle");
                if (xmlNode != null) talkBackhandleValue = xmlNode.InnerText;
            }

            LogService.Debug("IVS_OCX_StartVoiceTalkback responses TalkbackHandle value:==>>" + talkBackhandleValue);

            // A missing or empty TalkbackHandle yields 0. Otherwise int.Parse throws on
            // non-numeric or out-of-range text. The returned handle is what StopTalk expects.
            if (string.IsNullOrEmpty(talkBackhandleValue)) return 0;
            var talkBackhandle = int.Parse(talkBackhandleValue);

            return talkBackhandle;
        }

        public void StopTalk(int talkBackhandle)
        {
            LogService.Debug(String.Format("Invoke IVS_OCX_StopVoiceTalkback method,parameter is {0}", talkBackhandle));
            // A failed stop is only logged, so StopTalk never throws for a nonzero code and
            // callers cannot tell whether the talkback ended.
            var result = InvokePlayerMethod(ocx =>ocx.IVS_OCX_StopVoiceTalkback((uint)talkBackhandle));
            if (result != 0)
            {
                LogService.Debug(String.Format("IVS_OCX_StopVoiceTalkback Failed, ResultCode is==>{0}", result));
            }
        }
        public void RefreshWnd(uint itype)
        {
            try
            {
                // Exceptions are logged and swallowed, so a refresh failure never reaches the
                // caller.
                Ocx.IVS_OCX_RefreshWnd(itype);
            }
            catch (Exception exception)
            {
                LogService.Error(exception);
            }
        }

        public void ChangeLanguage(string newlanguage)
        {
            try
            {
                // Exceptions are logged and swallowed. This is also what lets the constructor
                // finish when the control rejects the language.
                Ocx.IVS_OCX_SetLanguage(newlanguage);
            }
            catch (Exception exception)
            {
                LogService.Error(exception);
            }
        }

        /// <summary>
        /// 切换界面风格
        /// </summary>
        /// <param name="skintype">风格（1：黑色；2：白色）</param>
        public void ChangeSkin(uint skintype)
        {
            try
            {
                // Exceptions are logged and swallowed, as in ChangeLanguage.
                Ocx.IVS_OCX_SetSkin(skintype);
            }
            catch (Exception exception)
            {
                LogService.Error(exception);
            }
        }
        #endregion

        #region IVS_OCX_SetTVWallTempletLayout

        /// <summary>
        /// 设置电视墙窗口布局
        /// </summary>
        /// <param name="ulTVWallID"></param>
        public void IVS_OCX_SetTVWallWndLayout(int ulTVWallID)
        {
            // The layout result is checked only after the refresh step below, so the window is
            // refreshed even when the layout call failed. MarkTVWallAlive runs only on success.
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_SetTVWallWndLayout((uint)ulTVWallID));

            try
            {
                // The refresh uses the handle of formsHost and is skipped when the application has
                // no main window; refresh errors are logged, not thrown.
                if (System.Windows.Application.Current.MainWindow != null)
                {
                    Ocx.IVS_OCX_RefreshWnd((uint)formsHost.Handle.ToInt32());
                }
            }
            catch (Exception exception)
            {
                LogService.Error(exception);
            }

            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_SetTVWallWndLayout,{0},failed", ulTVWallID));
            }
            MarkTVWallAlive(ulTVWallID);
        }

        /// <summary>
        /// 设置电视墙窗口状态

        /// </summary>
        /// <param name="ulTVWallID">电视墙模板ID</param>
        /// <param name="ulPaneID">窗口ID</param>
        /// <param name="ulPaneStatus">// 0-关闭 1-打开</param>
        public void IVS_OCX_SetTVWallPaneStatus(int ulTVWallID, int ulPaneID, int ulPaneStatus)
        {
            // All three ids are cast to uint before the call, and a nonzero code throws with all
            // three values in the message.
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_SetTVWallPaneStatus((uint)ulTVWallID, (uint)ulPaneID, (uint)ulPaneStatus));
            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_SetTVWallPaneStatus,{0},{1},{2}failed", ulTVWallID, ulPaneID, ulPaneStatus));
            }
        }

        /// <summary>
        /// 电视墙实况
        /// </summary>
        /// <param name="ulTVWallID">电视墙模板id</param>
        /// <param name="pCameraCode">监控点Code</param>
        /// <param name="pRealplayParam">码流，0：主码流，1：子码流1，2：子码流2</param>
        /// <param name="ulWndID">窗口编号，-1：表示自动预览到空闲窗口</param>
        /// <param name="transId">事务Id</param>
        public void IVS_OCX_StartRealPlayTVWall(int ulTVWallID, string pCameraCode, string pRealplayParam, int ulWndID, int transId)
        {
            // In C#'s default unchecked context, the documented window id -1 becomes 4294967295
            // after the uint cast, and that value reaches the control.
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_StartRealPlayTVWall((uint)ulTVWallID, pCameraCode, pRealplayParam, (uint)ulWndID, (uint)transId));

            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_StartRealPlayTVWall,{0},{1},{2} failed", ulTVWallID, pCameraCode, ulWndID));
            }
        }


        /// <summary>
        /// 开始电子放大墙预览
        /// </summary>
        /// <param name="ulTVWallID"></param>
        /// <param name="pCameraCode"></param>
        /// <param name="pRealplayParam"></param>
        /// <param name="ulWndID"></param>
        /// <param name="transId"></param>
        public void IVS_OCX_StartTvuRealPlay(int ulTVWallID, string pCameraCode, string pRealplayParam, int ulWndID, int transId)
        {
            // Same argument conversion and error handling as IVS_OCX_StartRealPlayTVWall, but
            // calls the TVU real-play operation.
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_StartTvuRealPlay((uint)ulTVWallID, pCameraCode, pRealplayParam, (uint)ulWndID, (uint)transId));

            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_StartTvuRealPlay,{0},{1},{2} failed", ulTVWallID, pCameraCode, ulWndID));
            }
        }


        /// <summary>
        /// 电视墙轮巡实况
        /// </summary>
        /// <param name="ulTVWallID">电视墙模板id</param>
        /// <param name="pCameraParam">轮巡参数XML（详见IVS_OCX_StartRealPlayTVWallPatrol说明）</param>
        /// <param name="pRealplayParam">码流，0：主码流，1：子码流1，2：子码流2</param>
        /// <param name="ulWndID">窗口编号，-1：表示自动预览到空闲窗口</param>
        /// <param name="transId">事务Id</param>
        public void IVS_OCX_StartRealPlayTVWallPatrol(int ulTVWallID, string pCameraParam, string pRealplayParam, int ulWndID, int transId)
        {
            // pCameraParam is the patrol XML and is passed through unchanged; it also appears in
            // full in the exception message on failure.
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_StartRealPlayTVWallPatrol((uint)ulTVWallID, pCameraParam, pRealplayParam, (uint)ulWndID, (uint)transId));

            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_StartRealPlayTVWallPatrol,{0},{1},{2},{3} failed", ulTVWallID, pCameraParam, ulWndID, transId));
            }
        }

        /// <summary>
        /// 无线超远程拼接墙开始轮巡
        /// </summary>
        /// <param name="pReqXml"></param>
        public void IVS_OCX_TvuStartPatrol(string pReqXml)
        {
            // The reply is an XML string. On a nonzero ResultCode, the exception carries the whole
            // raw reply rather than just the code.
            var resultString = InvokePlayerMethod(ocx => ocx.IVS_OCX_TvuStartPatrol(pReqXml));

            var result = ServiceBase.ProcessOcxResponseMsg(resultString);
            if ("0" != result.ResultCode)
            {
                throw new IVSException(resultString.ToString(), "IVS_OCX_TvuStartPatrol failed");
            }
        }


        /// <summary>
        /// 关闭电视墙窗口预览
        /// </summary>
        /// <param name="ulTVWallID">电视墙模板id</param>
        /// <param name="ulWndID">窗口ID</param>
        public void IVS_OCX_StopRealPlayTVWall(int ulTVWallID, int ulWndID)
        {
            // A nonzero code throws with the wall and window ids in the message.
            int result =
            InvokePlayerMethod(ocx => ocx.IVS_OCX_StopRealPlayTVWall((uint) ulTVWallID, (uint) ulWndID));

            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_StopRealPlayTVWall,{0}, {1} failed", ulTVWallID, ulWndID));
            }
        }


        /// <summary>
        /// 关闭电视墙窗口预览
        /// </summary>
        /// <param name="ulTVWallID">电视墙模板id</param>
        /// <param name="ulWndID">窗口ID</param>
        public void IVS_OCX_StopTvuRealPlay(int ulTVWallID, int ulWndID)
        {
            // Same checks as IVS_OCX_StopRealPlayTVWall, but calls the TVU stop operation.
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_StopTvuRealPlay((uint)ulTVWallID, (uint)ulWndID));

            if (result != 0)
            {
                throw new IVSException(result.ToString(), String.Format("IVS_OCX_StopRealPlayTVWall,{0}, {1} failed", ulTVWallID, ulWndID));
            }
        }


        /// <summary>
        /// 获取当前窗格播放类型
        /// </summary>
        /// <param name="ulWndID"></param>
        /// <returns></returns>
        public int IVS_OCX_GetWndType(uint ulWndID)
        {
            // Returns the control's value unchanged, with no error interpretation.
            var returnValue = InvokePlayerMethod(ocx => ocx.IVS_OCX_GetWndType(ulWndID));

            return returnValue;
        }


        /// <summary>
        /// 设置播放器工具条样式
        /// </summary>
        /// <param name="type">0-小窗口样式；1-大窗口样式</param>
        public int IVS_OCX_SetToolbar(uint type)
        {
            // Returns the control's code unchanged; nothing is thrown.
            var returnValue = InvokePlayerMethod(ocx => ocx.IVS_OCX_SetToolbar(type));

            return returnValue;
        }


        public void SetButtonEnable(int wndID, bool enable, ReplayPlayerToolType tool)
        {
            // The tool enum's numeric value and 1 or 0 for enable are sent; the result is ignored.
            InvokePlayerMethod(ocx => ocx.IVS_OCX_SetToolbarButtonStatus(wndID, (uint)tool, (uint)(enable ? 1 : 0)));
        }


        public void EnablePaneChange(bool enable)
        {
            // enable maps to 1 and disable to 0; the result is ignored.
            InvokePlayerMethod(ocx => ocx.IVS_OCX_EnableExchangePane((uint)(enable ? 1 : 0)));
        }

        public void StopRealPlayAsync(int wndId)
        {
            // The control's return value is discarded, so a failure here is silent.
            InvokePlayerMethod(ocx => ocx.IVS_OCX_StopRealPlay_Async(wndId));
        }

        public void SetCallbackcontext()
        {
            // Does nothing unless Ocx implements IOcxPlayerWindow.
            var player = Ocx as IOcxPlayerWindow;
            if (player != null) player.SetCallbackcontext();
        }

        public int StartRealPlayAsync(VideoInChanInfo camera, int lWndId, int stream, uint transId)
        {
            // Like StartRealPlayAsync(string, ...), the raw code is returned without throwing.
            var pMediaPara = GetMediaPara(camera, stream, "").ToString();
            var result = InvokePlayerMethod(ocx => ocx.IVS_OCX_StartRealPlay_Async(pMediaPara, camera.CameraCode, lWndId, transId));
            return result;
        }
        public void StartRefreshBar()
        {

            // Performs the same hide-and-restart-timer sequence as the map and maximize messages,
            // for callers outside the message path.
            Ocx.SetOcxVisible(false);
            if (_resizeTimer != null)
            {
                _resizeTimer.IsEnabled = true;
                _resizeTimer.Stop();
                _resizeTimer.Start();
            }
        }


        /// <summary>
        /// 拼接墙窗格设置分屏数
        /// </summary>
        /// <param name="tvwallId">电视墙模板Id</param>
        /// <param name="wndId">窗格ID</param>
        /// <param name="splitNum">分屏数</param>
        /// <returns>成功失败</returns>
        public bool SplitToFour(int tvwallId, int wndId, int splitNum)
        {
            // splitNum is sent as SwitchNum whatever its value, whatever the method's name
            // suggests. XElement escapes the values, and the Content element is wrapped by
            // GetHeaderXml.
            var doc = new XDocument();
            doc.Add(
                new XElement("Content",
                             new XElement("TvWallID", tvwallId),
                             new XElement("WndID", wndId),
                             new XElement("SwitchNum", splitNum)
                            ));
            var reqXml = ServiceBase.GetHeaderXml(doc.ToString());

            var resultString = InvokePlayerMethod(ocx => ocx.IVS_OCX_TvuSwitchScreen(reqXml));
            var retMsg = ServiceBase.ProcessOcxResponseMsg(resultString);

            // Failure is reported as false rather than an exception, unlike most methods in this
            // class.
            if ("0" != retMsg.ResultCode)
            {
                return false;
            }
            return true;
        }


        public bool getWndSplitNum(int tvWallId, int wndId, ref int splitNum)
        {
            var doc = new XDocument();
            doc.Add(
                new XElement("Content",
                             new XElement("TvWallID", tvWallId),
                             new XElement("WndID", wndId)
                           ));
            // The request holds only TvWallID and WndID, wrapped in the same header as
            // SplitToFour.
            var reqXml = ServiceBase.GetHeaderXml(doc.ToString());

            var resultString = InvokePlayerMethod(ocx => ocx.IVS_OCX_TvuGetSwitchScreenNum(reqXml));
            var resultMsg = ServiceBase.ProcessOcxResponseMsg(resultString);

            // On a nonzero ResultCode, the method returns false and leaves splitNum at the
            // caller's value.
            if ("0" != resultMsg.ResultCode)
            {
                return false;
            }
            // On success, a missing SwitchNum node sets 0 and still returns true. Convert.ToInt32
            // throws if the text is not a number.
            var xmlNode = resultMsg.BodyXmlNode.SelectSingleNode("SwitchNum");
            if (null != xmlNode)
            {
                splitNum = Convert.ToInt32(xmlNode.InnerText);
            }
            else
            {
                splitNum = 0;
            }
            return true;
        }
        #endregion IVS_OCX_SetTVWallTempletLayout
    }
}
