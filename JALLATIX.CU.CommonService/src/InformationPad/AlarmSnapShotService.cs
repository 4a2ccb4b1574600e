/*
 * Sends a request for an alarm's snapshot list to the OCX layer and returns the parsed reply. The
 * device codes, alarm event ID and alarm input code are placed in a request entity, which is
 * serialized to XML and sent through IVS_OCX_GetAlarmSnapshotList. The reply's result code is
 * checked first, and only then is the XML read into a response entity. A failed serialization, a
 * result code other than "0", or a failed deserialization is logged and thrown as an IVSException,
 * so a caller gets either a non-null entity or an exception. GetInstance hands out one lazily
 * created shared instance.
 */
namespace JALLATIX.CU.CommonService.InformationPad
{
    using System.Collections.Generic;
    using System.Xml;
    using JALLATIX.CU.Entity.DTO;
    using JALLATIX.CU.OCX;
    using JALLATIX.EIVS.CoreService;
    using JALLATIX.EIVS.CoreService.Exceptions;
    using JALLATIX.EIVS.CoreService.Utils;

    /// <summary>
    /// 获取告警截图列表
    /// </summary>
    public class AlarmSnapShotService : ServiceBase
    {
        /// <summary>
        /// AlarmSnapShotService instance
        /// </summary>
        private static AlarmSnapShotService singleton;

        /// <summary>
        /// AlarmSnapShotService getter and setter
        /// </summary>
        private static AlarmSnapShotService Instance
        {
            get { return singleton; }

            set { singleton = value; }
        }

        /// <summary>
        /// Returns the cached instance, creating and storing it on the first call only.
        /// </summary>
        public static AlarmSnapShotService GetInstance()
        {
            AlarmSnapShotService instance = Instance;
            if (instance == null)
            {
                instance = new AlarmSnapShotService();
                Instance = instance;
            }

            return instance;
        }

        /// <summary>
        /// 获取告警截图列表
        /// 由于截图列表的保存和获取跟具体告警消息和Sanpshot功能相关，所以需要由上层提供告警消息和Snapshot服务信息
        /// </summary>
        /// <param name="deviceCodeList">获取预案后下发的Snapshot的脱敏设备编码</param>
        /// <param name="alarmEventID">告警CU事件 ID</param>
        /// <param name="alarmInCode">告警输入编码</param>
        public AlarmSnapShotListRspEntity QueryAlarmSnapShotList(List<string> deviceCodeList, string alarmEventID, string alarmInCode)
        {
            LogService.InfoFormatted("[CommonService]-[AlarmSnapShotService] QueryAlarmSnapShotList <----");
            // The device code list and the two alarm identifiers go into one request entity, with
            // the event ID and input code nested together as AlarmInfo.
            AlarmSnapShotListReqEntity alarmSnapShotListReqEntity = new AlarmSnapShotListReqEntity() { DeviceCodeList = deviceCodeList, AlarmInfo = new SnapShotAlarmInfoEntity() { AlarmEventID = alarmEventID, AlarmInCode = alarmInCode } };
            string req = Serializer.SerializeToXml<AlarmSnapShotListReqEntity>(alarmSnapShotListReqEntity);

            // A null from the serializer means the request could not be built; the exit log line
            // is written before the throw so the entry and exit log lines stay paired.
            if (null == req)
            {
                LogService.Warn("[CommonService]-[AlarmSnapShotService] Serialize to xml fail");
                LogService.InfoFormatted("[CommonService]-[AlarmSnapShotService] QueryAlarmSnapShotList ---->");
                throw new IVSException("SerializeError", string.Empty);
            }

            LogService.InfoFormatted("[CommonService]-[AlarmSnapShotService], Snd msg: {0}", req);

            //向OCX发送QueryAlarmSnapShotList请求
            string sRsp = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetAlarmSnapshotList(req));

            LogService.InfoFormatted("[CommonService]-[AlarmSnapShotService], Get msg: {0}", sRsp);

            // Only ResultCode is used from the parsed reply: "0" means success, and any other
            // value becomes the exception's code, e.g. a reply code "1" throws IVSException("1").
            var result = ProcessOcxResponseMsg(sRsp);
            if (result.ResultCode != "0")
            {
                LogService.WarnFormatted("[CommonService]-[AlarmSnapShotService] Get result code faile, code:[{0}]", result.ResultCode);
                LogService.InfoFormatted("[CommonService]-[AlarmSnapShotService] QueryAlarmSnapShotList ---->");
                throw new IVSException(result.ResultCode, string.Empty);
            }

            // The same raw reply is parsed again as XML, and the entity is read from its root
            // Content element.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(sRsp);
            XmlNode xmlContent = xmlDoc.SelectSingleNode("/Content");
            AlarmSnapShotListRspEntity rspEntity = Serializer.DeserializeToEntity<AlarmSnapShotListRspEntity>(xmlContent);
            // Deserialization failure is thrown here; on this path the exit log line is not
            // written.
            if (null == rspEntity)
            {
                LogService.Warn("[CommonService]-[AlarmSnapShotService] Deserialize fail");
                throw new IVSException("DeserializeErrorCode", string.Empty);
            }

            LogService.InfoFormatted("[CommonService]-[AlarmSnapShotService] QueryAlarmSnapShotList ---->");
            return rspEntity;
        }
    }
}
