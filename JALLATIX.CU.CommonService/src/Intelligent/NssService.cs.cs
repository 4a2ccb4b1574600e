/*
 * Carries intelligent-analysis requests to the OCX layer and passes the OCX layer's analysis
 * notifications on to subscribers. To send, SendMsg serializes a request entity, or uses a fixed
 * empty message, calls IVS_OCX_IA, checks the reply's result code and deserializes the CV_CONTENT
 * node into the caller's type, throwing IVSException on each failure. To receive, the private
 * constructor passes the single instance to the SDK handler manager, and each method tagged with
 * XmlMsgHandler names an OCX event type and the XML paths bound to its parameters. These handlers
 * parse the event XML and call one of five delegate fields, covering learn progress, batch face
 * import progress, face capture alarms, face warn alarms and other face alarms. Subscribers change
 * those fields through lock-free event accessors, while RegLearnResultCallBack and
 * UnregLearnResultCallBack overwrite the learn field directly.
 */
namespace JALLATIX.CU.CommonService.Intelligent
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using JALLATIX.CU.Entity;
    using JALLATIX.CU.Entity.DTO;
    using JALLATIX.CU.Entity.Enums;
    using JALLATIX.CU.Entity.Exceptions;
    using JALLATIX.CU.OCX;
    using JALLATIX.EIVS.CoreService;
    using JALLATIX.EIVS.CoreService.Exceptions;
    using JALLATIX.EIVS.CoreService.Utils;

    /// <summary>
    ///  NSS服务
    /// </summary>
    public class NssService : ServiceBase
    {
        #region 常量

        /// <summary>
        /// 智能分析告警类别
        /// </summary>
        private const string MsgCategoryIntelligent = "010202";

        /// <summary>
        /// 人脸抓拍告警类型
        /// </summary>
        private const string AlarmFaceCapture = "ALARM_FACE_CAPTURE";

        #endregion

        #region 公共变量（Public）

        #region 公共类成员（Public Property）

        /// <summary>
        /// NSSService
        /// </summary>
        private static NssService singleton;

        /// <summary>
        /// NSSService getter and setter
        /// </summary>
        private static NssService Instance
        {
            // Holds the shared instance; within this class it is set only by GetInstance.
            get { return singleton; }

            set { singleton = value; }
        }

        #endregion

        #endregion

        #region 事件（Event）

        /// <summary>
        /// OCX底层向上层返回底照批量导入进度、底照状态变化通知结果的回调函数
        /// </summary>
        private Action<string, string> learnResultHandler;

        /// <summary>
        /// 脸库批量导入进度事件
        /// </summary>
        private Action<int, int, int, List<string>> scheduleReqHandler;

        /// <summary>
        /// 人脸告警
        /// </summary>
        private Action<AlarmInfoEntity> faceAlarmWarnHandler;

        /// <summary>
        /// Called for intelligent-category alarms that lack a FaceAlarmType parameter equal to "0",
        /// as opposed to faceAlarmWarnHandler, which gets the alarms that have one.
        /// </summary>
        private Action<AlarmInfoEntity> faceAlarmEventHandler;

        /// <summary>
        /// 人脸抓拍告警
        /// </summary>
        private Action<AlarmInfoEntity> faceCaptureHandler;

        /// <summary>
        /// OCX底层向上层返回底照批量导入进度、底照状态变化通知结果的回调函数
        /// </summary>
        public event Action<string, string> MsgReportBgLearnResultEvent
        {
            // Lock-free subscribe: read the current delegate, build a combined copy, and store it
            // only if the field still holds the value that was read.
            add
            {
                Action<string, string> originalValue;
                Action<string, string> value2 = learnResultHandler;
                do
                {
                    originalValue = value2;
                    Action<string, string> value3 = (Action<string, string>)Delegate.Combine(originalValue, value);
                    // CompareExchange returns the field's previous value; if another thread
                    // changed the field in the meantime, that newer value differs from
                    // originalValue, so the loop runs again and combines onto it.
                    value2 = System.Threading.Interlocked.CompareExchange(ref learnResultHandler, value3, originalValue);
                }
                while (value2 != originalValue);
            }

            // Same retry loop with Delegate.Remove; removing a handler that was never added leaves
            // the invocation list unchanged.
            remove
            {
                Action<string, string> originalValue;
                Action<string, string> value2 = learnResultHandler;
                do
                {
                    originalValue = value2;
                    Action<string, string> value3 = (Action<string, string>)Delegate.Remove(originalValue, value);
                    value2 = System.Threading.Interlocked.CompareExchange(ref learnResultHandler, value3, originalValue);
                }
                while (value2 != originalValue);
            }
        }

        /// <summary>
        /// Occurs when [MSG report schedule req event].
        /// </summary>
        public event Action<int, int, int, List<string>> MsgReportScheduleReqEvent
        {
            // Same compare-and-swap subscribe and unsubscribe as MsgReportBgLearnResultEvent,
            // applied to scheduleReqHandler, which OnFacesRegistProgressReportHandler calls.
            add
            {
                Action<int, int, int, List<string>> originalValue;
                Action<int, int, int, List<string>> value2 = scheduleReqHandler;
                do
                {
                    originalValue = value2;
                    Action<int, int, int, List<string>> value3 = (Action<int, int, int, List<string>>)Delegate.Combine(originalValue, value);
                    value2 = System.Threading.Interlocked.CompareExchange(ref scheduleReqHandler, value3, originalValue);
                }
                while (value2 != originalValue);
            }

            // Removal retries just as adding does until the field still holds the delegate that
            // was read.
            remove
            {
                Action<int, int, int, List<string>> originalValue;
                Action<int, int, int, List<string>> value2 = scheduleReqHandler;
                do
                {
                    originalValue = value2;
                    Action<int, int, int, List<string>> value3 = (Action<int, int, int, List<string>>)Delegate.Remove(originalValue, value);
                    value2 = System.Threading.Interlocked.CompareExchange(ref scheduleReqHandler, value3, originalValue);
                }
                while (value2 != originalValue);
            }
        }  // event Action<int, int, int, List<string>>

        /// <summary>
        /// 人脸告警
        /// </summary>
        public event Action<AlarmInfoEntity> MsgAlarmFaceAlarmWarn
        {
            // Same lock-free pattern for faceAlarmWarnHandler, which is called for alarms whose
            // FaceAlarmType parameter is "0".
            add
            {
                Action<AlarmInfoEntity> originalValue;
                Action<AlarmInfoEntity> value2 = faceAlarmWarnHandler;
                do
                {
                    originalValue = value2;
                    Action<AlarmInfoEntity> value3 = (Action<AlarmInfoEntity>)Delegate.Combine(originalValue, value);
                    value2 = System.Threading.Interlocked.CompareExchange(ref faceAlarmWarnHandler, value3, originalValue);
                }
                while (value2 != originalValue);
            }

            remove
            {
                Action<AlarmInfoEntity> originalValue;
                Action<AlarmInfoEntity> value2 = faceAlarmWarnHandler;
                do
                {
                    originalValue = value2;
                    Action<AlarmInfoEntity> value3 = (Action<AlarmInfoEntity>)Delegate.Remove(originalValue, value);
                    value2 = System.Threading.Interlocked.CompareExchange(ref faceAlarmWarnHandler, value3, originalValue);
                }
                while (value2 != originalValue);
            }
        }

        /// <summary>
        /// Subscribes to faceAlarmEventHandler, which receives intelligent-category alarms that
        /// carry no FaceAlarmType value of "0" and were not already taken as face capture alarms.
        /// </summary>
        public event Action<AlarmInfoEntity> MsgAlarmFaceAlarmEvent
        {
            // Identical compare-and-swap loop; concurrent subscribers are all kept because a lost
            // race simply repeats the combine.
            add
            {
                Action<AlarmInfoEntity> originalValue;
                Action<AlarmInfoEntity> value2 = faceAlarmEventHandler;
                do
                {
                    originalValue = value2;
                    Action<AlarmInfoEntity> value3 = (Action<AlarmInfoEntity>)Delegate.Combine(originalValue, value);
                    value2 = System.Threading.Interlocked.CompareExchange(ref faceAlarmEventHandler, value3, originalValue);
                }
                while (value2 != originalValue);
            }

            remove
            {
                Action<AlarmInfoEntity> originalValue;
                Action<AlarmInfoEntity> value2 = faceAlarmEventHandler;
                do
                {
                    originalValue = value2;
                    Action<AlarmInfoEntity> value3 = (Action<AlarmInfoEntity>)Delegate.Remove(originalValue, value);
                    value2 = System.Threading.Interlocked.CompareExchange(ref faceAlarmEventHandler, value3, originalValue);
                }
                while (value2 != originalValue);
            }
        }

        /// <summary>
        /// 人脸抓拍告警
        /// </summary>
        public event Action<AlarmInfoEntity> MsgAlarmFaceCaptureEvent
        {
            // While this event has any subscriber, face capture alarms are delivered here only and
            // never reach the two other face alarm events.
            add
            {
                Action<AlarmInfoEntity> originalValue;
                Action<AlarmInfoEntity> value2 = faceCaptureHandler;
                do
                {
                    originalValue = value2;
                    Action<AlarmInfoEntity> value3 = (Action<AlarmInfoEntity>)Delegate.Combine(originalValue, value);
                    value2 = System.Threading.Interlocked.CompareExchange(ref faceCaptureHandler, value3, originalValue);
                }
                while (value2 != originalValue);
            }

            remove
            {
                Action<AlarmInfoEntity> originalValue;
                Action<AlarmInfoEntity> value2 = faceCaptureHandler;
                do
                {
                    originalValue = value2;
                    Action<AlarmInfoEntity> value3 = (Action<AlarmInfoEntity>)Delegate.Remove(originalValue, value);
                    value2 = System.Threading.Interlocked.CompareExchange(ref faceCaptureHandler, value3, originalValue);
                }
                while (value2 != originalValue);
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 注册消息处理函数
        /// </summary>
        private NssService()
        {
            // Passes this instance to the SDK's handler manager; each handler method below carries
            // an XmlMsgHandler attribute naming its OCX event and the XML paths for its
            // parameters.
            CommonService.IVSSdk.HandlerManager.AddHandler(this);
        }

        #endregion

        #region Static Method

        /// <summary>
        /// Nsses this instance.
        /// </summary>
        /// <returns>NssService</returns>
        public static NssService GetInstance()
        {
            // The instance is created on the first call only, so the handler registration in the
            // private constructor happens once per created instance.
            if (null == Instance)
            {
                Instance = new NssService();
            }

            return Instance;
        }

        #endregion

        #region 公共方法（Public）

        /// <summary>
        /// 注册底照批量导入进度、底照状态变化通知结果的回调函数
        /// 可以传入空来清除回调函数
        /// </summary>
        /// <param name="learnEvent">底照批量导入进度、底照状态变化通知结果的回调函数</param>
        /// <param name="mauId">特定MAU的id，为空则无效</param>
        public void RegLearnResultCallBack(Action<string, string> learnEvent, string mauId)
        {
            // Replaces the whole learn callback rather than adding to it, so handlers subscribed
            // through MsgReportBgLearnResultEvent are dropped; null clears it, and mauId is not
            // used.
            this.learnResultHandler = learnEvent;
        }

        /// <summary>
        /// 注销底照批量导入进度、底照状态变化通知结果的回调函数
        /// </summary>
        /// <param name="learnEvent">底照批量导入进度、底照状态变化通知结果的回调函数</param>
        /// <param name="mauId">特定MAU的id，为空则无效</param>
        public void UnregLearnResultCallBack(Action<string, string> learnEvent, string mauId)
        {
            // Clears every learn callback, including ones added through the event, whatever
            // arguments are passed.
            this.learnResultHandler = null;
        }

        /// <summary>
        /// 向CU-OCX发送消息
        /// </summary>
        /// <typeparam name="TIn">The type of the in.</typeparam>
        /// <typeparam name="TRet">The type of the ret.</typeparam>
        /// <param name="msgType">消息类型</param>
        /// <param name="msg">包含输入参数的消息实体，不能为 null</param>
        /// <returns>
        /// 返回处理结果，处理失败返回null
        /// </returns>
        /// <exception cref="System.ArgumentNullException"><i>data</i> is null</exception>
        /// <exception cref="IVSException">Failed to serialize XML data</exception>
        /// <exception cref="IVSException">Failed to deserialize XML data</exception>
        /// <exception cref="OcxException">A COM exception occured</exception>
        public TRet SendMsg<TIn, TRet>(uint msgType, TIn msg)
        {
            // Any exception raised inside, including the IVSExceptions thrown here, is logged as
            // fatal and thrown again to the caller.
            try
            {
                //序列化请求
                string req = Serializer.SerializeToXml<TIn>(msg);
                if (null == req)
                {
                    // The message type is logged in hexadecimal, e.g. msgType 6699 appears as
                    // 1A2B.
                    LogService.InfoFormatted("[Intelligent]-[Service], Serialize error MsgType:{0}", string.Format("{0:X}", msgType));
                    throw new IVSException("IntelligentSerializeErrorCode", string.Empty);
                }

                // The serialized entity is wrapped in a MESSAGE root element before sending; the
                // reply is read from the same MESSAGE root below.
                StringBuilder builder = new StringBuilder();
                builder.Append("<MESSAGE>");
                builder.Append(req);
                builder.Append("</MESSAGE>");
                req = builder.ToString();

                LogService.InfoFormatted("[Intelligent]-[Service], send interface: MsgType:{0}, Msg:{1}", string.Format("{0:X}", msgType), req);

                // The OCX call runs through InvokeOcxMethod, and its string reply is used both for
                // the result code and for the payload.
                string response = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_IA(msgType, req));

                LogService.InfoFormatted("[Intelligent]-[Service], recv interface: {0}", response);

                //处理响应
                OcxResult result = ProcessOcxIAResponseMsg(response);
                // ProcessOcxIAResponseMsg parses the reply; any result code other than "0" is
                // thrown as the IVSException's code, and the payload is never read for a failed
                // reply.
                if (result.ResultCode != "0")
                {
                    throw new IVSException(result.ResultCode, string.Empty);
                }

                //反序列化XML
                XmlDocument xmlDoc = new XmlDocument();
                // The reply is parsed again to reach the payload at /MESSAGE/CV_CONTENT.
                xmlDoc.LoadXml(response);
                XmlNode xmlContent = xmlDoc.SelectSingleNode("/MESSAGE/CV_CONTENT");
                TRet retdata = Serializer.DeserializeToEntity<TRet>(xmlContent);
                // A null entity counts as failure, so this method returns only a non-null value or
                // throws.
                if (null == retdata)
                {
                    LogService.InfoFormatted("[Intelligent]-[Service], Deserialize error MsgType:{0}", string.Format("{0:X}", msgType));
                    throw new IVSException("IntelligentDeserializeErrorCode", string.Empty);
                }
                else
                {
                    return retdata;
                }
            }
            catch (Exception ex)
            {
                LogService.FatalFormatted("[Intelligent]-[Service], call ivs_ocx_ia error, msg:{0}", ex.Message);
                // Throws the caught object again, so callers see the same exception type; its
                // stack trace restarts at this throw.
                throw ex;
            }
        }

        /// <summary>
        /// 向CU-OCX发送消息
        /// </summary>
        /// <typeparam name="TRet">The type of the ret.</typeparam>
        /// <param name="msgType">The msg type.</param>
        /// <returns>返回处理结果，处理失败返回null</returns>
        public TRet SendMsg<TRet>(uint msgType)
        {
            // Variant for message types that take no input: sends a fixed empty Message element,
            // then checks and deserializes the reply the same way as the two-argument SendMsg.
            try
            {
                // The request literal uses a Message element, while the reply is still read at
                // /MESSAGE/CV_CONTENT.
                string response = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_IA(msgType, "<Message></Message>"));

                LogService.InfoFormatted("[Intelligent]-[Service], recv interface: {0}", response);

                //处理响应
                OcxResult result = ProcessOcxIAResponseMsg(response);
                if (result.ResultCode != "0")
                {
                    throw new IVSException(result.ResultCode, string.Empty);
                }

                //反序列化XML
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(response);
                XmlNode xmlContent = xmlDoc.SelectSingleNode("/MESSAGE/CV_CONTENT");
                TRet retdata = Serializer.DeserializeToEntity<TRet>(xmlContent);
                if (null == retdata)
                {
                    LogService.InfoFormatted("[Intelligent]-[Service], Deserialize error MsgType:{0}", string.Format("{0:X}", msgType));
                    throw new IVSException("IntelligentDeserializeErrorCode", string.Empty);
                }
                else
                {
                    return retdata;
                }
            }
            catch (Exception ex)
            {
                LogService.FatalFormatted("[Intelligent]-[Service], call ivs_ocx_ia error, msg:{0}", ex.Message);
                throw ex;
            }
        }

        #endregion

        #region 消息处理函数 Handler

        /// <summary>
        /// OCX底层向上层返回底照批量导入进度、底照状态变化通知结果的回调函数这是一个NSS提供的消息
        /// </summary>
        /// <param name="transId">任务ID</param>
        /// <param name="mauId">MAU唯一标识</param>
        /// <param name="cameraId">通道唯一标识</param>
        /// <param name="progress">学习进度，体现为进度百分比，通过逗号分隔浮点类型，如：10.00,20.00,30.00</param>
        [JALLATIX.EIVS.CoreService.Utils.XmlMsgHandler(OcxEventType.OnLearnProgressReport, "{transId://TransID,mauId://MAU_ID,cameraId://CameraID,progress://Schedule}")]
        public void OnLearnProgressReportHandler(string transId, string mauId, string cameraId, string progress)
        {
            // transId and cameraId are bound from the event XML but not used; only progress and
            // mauId are passed on.
            LogService.InfoFormatted("[Intelligent]-[Service], Get IVS_EVENT_IA_BA_LEARNING_SCHEDULE_REPORT");
            // With no learn callback set, the event is only logged.
            if (null != this.learnResultHandler)
            {
                LogService.InfoFormatted("[Intelligent]-[Service], Notify MsgReportBgLearnResultEvent");
                // Arguments go out as progress first and MAU ID second, e.g. "10.00,20.00" and the
                // reporting MAU's ID.
                this.learnResultHandler(progress, mauId);
            }

            return;
        }

        /// <summary>
        /// Called when [ MSG report face bg load event ].
        /// </summary>
        /// <param name="xmlContent">Content of the XML.</param>
        [JALLATIX.EIVS.CoreService.Utils.XmlMsgHandler(OcxEventType.FacesRegistProgressReport, "{ xmlContent://MESSAGE }")]
        public void OnFacesRegistProgressReportHandler(string xmlContent)
        {
            // CV_CONTENT is looked up relative to the document, so it matches only when it is the
            // root element of xmlContent.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xmlContent);
            XmlNode xmlNode = xmlDoc.SelectSingleNode("CV_CONTENT");
            // No null check follows, so if deserialization returns null, the property reads below
            // throw; this handler has no try/catch, unlike OnAlarmReportHandler.
            MsgReportScheduleReqEntity reqEntity = Serializer.DeserializeToEntity<MsgReportScheduleReqEntity>(xmlNode);
            int totalSize = reqEntity.TotalSize;
            int successSize = reqEntity.SuccessSize;
            int failureSize = reqEntity.FailureSize;
            List<string> failureFaceID = reqEntity.FailureFaceID;
            LogService.InfoFormatted("[Intelligent]-[Service], MsgReportScheduleReq");
            if (null != this.scheduleReqHandler)
            {
                // Arguments go out as total, success and failure counts followed by the failed
                // face IDs, e.g. 10, 8, 2 and a list of two IDs.
                this.scheduleReqHandler(totalSize, successSize, failureSize, failureFaceID);
            }
        }

        /// <summary>
        /// 告警上报的处理
        /// </summary>
        /// <param name="xmlContent">The XML content.</param>
        [JALLATIX.EIVS.CoreService.Utils.XmlMsgHandler(OcxEventType.ReportAlarm, "{ xmlContent://Content }")]
        public void OnAlarmReportHandler(string xmlContent)
        {
            LogService.InfoFormatted("[InformationPad]-[CommonService], content : {0}", xmlContent);

            // Any exception from parsing or from a subscriber is logged and not rethrown; a
            // subscriber that throws stops the rest of the dispatch for this alarm.
            try
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlContent);

                // Only documents whose root is AlarmNotify are handled; any other report is
                // dropped without a log line.
                if (xmlDoc.SelectSingleNode("AlarmNotify") == null)
                {
                    return;
                }

                //从xml消息中获得告警信息实体
                AlarmInfoPadEntity alarmData = Serializer.DeserializeToEntity<AlarmInfoPadEntity>(xmlDoc);
                // The alarm entity is read from the whole document; a null entity ends processing.
                if (null == alarmData)
                {
                    return;
                }

                // Requires a non-blank alarm type and a category equal to MsgCategoryIntelligent
                // after trimming, e.g. category " 010202 " passes, while "010201" is logged and
                // dropped.
                if (string.IsNullOrWhiteSpace(alarmData.AlarmType)
                    || string.IsNullOrWhiteSpace(alarmData.AlarmCategory)
                    || MsgCategoryIntelligent != alarmData.AlarmCategory.Trim())
                {
                    LogService.InfoFormatted("[InformationPad]-[CommonService], Not face alarm, alarm category {0}", alarmData.AlarmCategory);
                    return;
                }

                // ExtParamData is parsed into its own parameter list, which the capture and face
                // alarm checks below scan; an alarm with no parameters reaches no subscriber.
                ExtParamListEntity extParams = Serializer.DeserializeToEntity<ExtParamListEntity>(alarmData.ExtParamData);
                if (null == extParams || null == extParams.ParamInfo || 0 == extParams.ParamInfo.Count)
                {
                    LogService.InfoFormatted("[InformationPad]-[CommonService], ext param not extist");
                    return;
                }

                // The parsed list is attached to the alarm so subscribers receive the parameters
                // along with it.
                alarmData.ExtParam = new ExtParamInfoPadEntity() { ExtParamList = extParams };
                
                //如果是人脸抓拍告警，需要判断是否是活体，非活体则不予以处理
                if (null != this.faceCaptureHandler && AlarmFaceCapture.Equals(alarmData.AlarmType))
                {
                    // Face capture alarms come here only when a capture subscriber exists: any
                    // VideoType parameter equal to "1" drops the alarm, otherwise it is delivered,
                    // and either way no other face event is raised.
                    foreach (ParamInfoEntity param in extParams.ParamInfo)
                    {
                        if (param.ParamName == "VideoType" && param.ParamValue == "1")
                        {
                            LogService.InfoFormatted("[InformationPad]-[CommonService], FaceCapture receive alarm not live video");
                            return;
                        }
                    }

                    this.faceCaptureHandler(alarmData);
                    return;
                }

                // Any other alarm, including a face capture alarm with no capture subscriber, is
                // classed by its parameters: a FaceAlarmType of "0" sends it to the warn handler,
                // and otherwise it goes to the face alarm event handler, never both.
                bool isFaceAlarm = false;
                // This is the same extParams list that was checked above to be non-empty.
                foreach (ParamInfoEntity param in alarmData.ExtParam.ExtParamList.ParamInfo)
                {
                    if (param.ParamName == "FaceAlarmType" && param.ParamValue == "0")
                    {
                        isFaceAlarm = true;
                        break;
                    }
                }

                if (null != this.faceAlarmEventHandler && !isFaceAlarm)
                {
                    this.faceAlarmEventHandler(alarmData);
                }

                if (null != this.faceAlarmWarnHandler && isFaceAlarm)
                {
                    this.faceAlarmWarnHandler(alarmData);
                }
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }

            return;
        }

        #endregion
    }
}
