/*
 * Runs alarm operations for a client against an OCX SDK. Most methods build an XML request body,
 * wrap it with GetContentXml, call the SDK through InvokeOcxMethod, and then check the reply.
 * Query methods read the reply with ProcessOcxResponseMsg, treat the result code "0" as success
 * and deserialize named body nodes into entities. Command methods compare an int return with 0 and
 * throw IVSException with that number as the code. Local alarm settings follow a separate path:
 * the OCX holds the config string, SetLocalPath and GetLocalPath hold the voice path and the
 * type/level list, and the read methods merge both into one entity.
 */
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Exceptions;
using System.IO;
using ICSharpCode.Core;

namespace JALLATIX.CU.CommonService
{

    /// <summary>
    /// 告警服务
    /// </summary>
    public class CommonAlarmService : ServiceBase
    {

        /// <summary>
        /// 分页查询告警类型的列表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RecordAlarmTypeResultEntity GetAllAlarmTypeList(PageInfo entity)
        {
            // This default code is used only when an exception other than IVSException escapes the
            // try block. An IVSException keeps its own result code.
            var defaultErrorCode = CuResultCode.QueryAlarmTypeFaild;
            RecordAlarmTypeResultEntity resultObj = new RecordAlarmTypeResultEntity();

            try
            {
                // The page info is serialized and wrapped by GetContentXml before it becomes the
                // SDK request.
                string request = Serializer.SerializeToXml(entity);
                request = GetContentXml(request);
                var xml = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetAlarmTypeList(request));
                var msg = ProcessOcxResponseMsg(xml);
                // Any code other than "0" is thrown here. The catch below turns it into a new
                // IVSException with the same code.
                if (msg.ResultCode != "0")
                {
                    throw new IVSException(msg.ResultCode, "");
                }

                // PageInfo and AlarmTypeList are read independently of each other. A missing node
                // leaves that property at whatever value a new RecordAlarmTypeResultEntity has.
                var xmlNode = msg.BodyXmlNode.SelectSingleNode("PageInfo");

                if (xmlNode != null)
                {
                    resultObj.PageInfo = Serializer.DeserializeToEntity<PageInfo>(xmlNode);
                }

                xmlNode = msg.BodyXmlNode.SelectSingleNode("AlarmTypeList");

                if (xmlNode != null)
                {
                    resultObj.AlarmTypeList =Serializer.DeserializeToList<AlarmTypeEntity>(xmlNode);
                }
            }
            catch (Exception ex)
            {
                // An IVSException, whether thrown above or by the helpers, is rethrown as a new
                // exception that carries only its result code. It is not logged, and it skips the
                // default code.
                var ivse = ex as IVSException;
                if (ivse != null)
                {
                    throw new IVSException(ivse.ResultCode,"");
                }
                // Any other failure, such as a serialization or SDK call error, is logged with the
                // original exception and then replaced by QueryAlarmTypeFaild.
                LogService.Error("Alarm Type Query Error Code:" + defaultErrorCode, ex);
                throw new IVSException(defaultErrorCode, "");
            }
            return resultObj;
        }

        /// <summary>
        /// 指定域下查询所有告警类型
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="domainCode"></param>
        /// <returns></returns>
        public RecordAlarmTypeResultEntity GetAllAlarmTypeList(PageInfo entity,String domainCode)
        {
            var defaultErrorCode = CuResultCode.QueryAlarmTypeFaild;
            RecordAlarmTypeResultEntity resultObj = new RecordAlarmTypeResultEntity();

            try
            {
                // The domain element comes first and the serialized page info follows it as a
                // sibling. For example, domain "D1" gives "<DomainCode>D1</DomainCode>" followed
                // by the page XML, all wrapped together by GetContentXml.
                string request =String.Format("<DomainCode>{0}</DomainCode>",domainCode);
                request += Serializer.SerializeToXml(entity);
                request = GetContentXml(request);
                var xml = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetAlarmTypeList(request));
                var msg = ProcessOcxResponseMsg(xml);
                if (msg.ResultCode != "0")
                {
                    throw new IVSException(msg.ResultCode, "");
                }

                var xmlNode = msg.BodyXmlNode.SelectSingleNode("PageInfo");

                if (xmlNode != null)
                {
                    resultObj.PageInfo = Serializer.DeserializeToEntity<PageInfo>(xmlNode);
                }

                xmlNode = msg.BodyXmlNode.SelectSingleNode("AlarmTypeList");

                if (xmlNode != null)
                {
                    resultObj.AlarmTypeList = Serializer.DeserializeToList<AlarmTypeEntity>(xmlNode);
                }
            }
            catch (Exception ex)
            {
                // Error handling is the same as in the one-argument overload: IVSException codes
                // pass through, and all other errors become QueryAlarmTypeFaild.
                var ivse = ex as IVSException;
                if (ivse != null)
                {
                    throw new IVSException(ivse.ResultCode, "");
                }
                LogService.Error("Alarm Type Query Error Code:" + defaultErrorCode, ex);
                throw new IVSException(defaultErrorCode, "");
            }
            return resultObj;
        }

        /// <summary>
        /// 依据告警类型Code查询绑定设备信息
        /// </summary>
        /// <param name="alarmLinkage"></param>
        public List<DeviceEntity> GetAlarmLinkageListByAlarm(AlarmLinkageDelDtlRequestEntity alarmLinkage)
        {
            // Only these four fields are copied, so the caller's other properties never reach the
            // request XML.
            AlarmLinkageDelDtlRequestEntity alarmLinkageDelDtlRequestEntity=new AlarmLinkageDelDtlRequestEntity
            {
                ActionType = alarmLinkage.ActionType,
                AlarmInCode = alarmLinkage.AlarmInCode,
                AlarmInType = alarmLinkage.AlarmInType,
                AlarmType = alarmLinkage.AlarmType
            };
            string requestMsg = String.Empty;
            requestMsg += Serializer.SerializeToXml(alarmLinkageDelDtlRequestEntity);
            requestMsg = GetContentXml(requestMsg);
            // This method has no try/catch, so IVSException and any other error go straight to the
            // caller.
            string xml = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetAlarmLinkageAction(requestMsg));
            OcxResult msg = ProcessOcxResponseMsg(xml);
            if (msg.ResultCode != "0")
                throw new IVSException(msg.ResultCode, "");
            //解析设备信息
            XmlNode xmlNode = msg.BodyXmlNode.SelectSingleNode("ActionList");
            if (xmlNode != null)
            {
                // SelectSingleNode takes the first Action under ActionList, so only that action's
                // DevList is returned.
                XmlNode outxmlNode = xmlNode.SelectSingleNode("Action");
                if (outxmlNode != null)
                {
                    List<DeviceEntity> devList =Serializer.DeserializeToList<DeviceEntity>(outxmlNode.SelectSingleNode("DevList"));//通过序列化返回绑定设备对象
                    return devList;
                }
            }
            // If the reply has no ActionList or no Action, the result is an empty list rather than
            // null.
            return new List<DeviceEntity>();
        }

        /// <summary>
        /// 按条件查询目前处于未确认状态的告警历史记录
        /// </summary>
        /// <returns></returns>
        public RecordAlarmInfoResultEntity GetAlarmInfoList(PageInfo entity)
        {
            var defaultErrorCode = CuResultCode.QueryAlarmInfoFaild;
            RecordAlarmInfoResultEntity resultObj = new RecordAlarmInfoResultEntity();

            string requestXml = Serializer.SerializeToXml(entity);
            requestXml = GetContentXml(requestXml);
            // Unlike the alarm type queries, this call is not wrapped in a try block, so
            // serialization and SDK errors reach the caller unchanged.
            var xml = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetAlarmEventList(requestXml));
            var msg = ProcessOcxResponseMsg(xml);
            if (msg.ResultCode != "0")
            {
                // The SDK code 109100023 is replaced by 109109999 before it is thrown. Every other
                // nonzero code is thrown as it is.
                if (msg.ResultCode == "109100023")
                    throw new IVSException("109109999", "");

                throw new IVSException(msg.ResultCode, "");
            }
            else
            {
                // This follows the same pattern as the alarm type queries: PageInfo and AlarmList
                // are each filled only when present.
                var xmlNode = msg.BodyXmlNode.SelectSingleNode("PageInfo");

                if (xmlNode != null)
                {
                    resultObj.PageInfo = Serializer.DeserializeToEntity<PageInfo>(xmlNode);
                }

                xmlNode = msg.BodyXmlNode.SelectSingleNode("AlarmList");

                if (xmlNode != null)
                {
                    resultObj.AlarmInfoList = Serializer.DeserializeToList<AlarmHistoryEntity>(xmlNode);
                }
            }
            return resultObj;
        }

        /// <summary>
        /// 保存告警配置到OCX
        /// </summary>
        /// <param name="contentObjectString"></param>
        /// <returns></returns>
        public uint SetLocalAlarmOcx(string contentObjectString)
        {
            // The value 100 is returned unchanged only when the OCX call throws. In that case the
            // caller does not receive an SDK return code.
            uint result = 100;

            try
            {
                // RefreshAlarmConfig runs only after the OCX call returns. If the call throws, the
                // refresh is skipped and the error is logged.
                result = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetLocalAlarmConfig(contentObjectString));

                RefreshAlarmConfig();
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }

            // Each push has its own try block, so a failure in one sub-process is logged and the
            // others still run. The returned value reflects only the OCX step.
            try
            {
                // The same config string is sent to the Statistics sub-process here and to the
                // History sub-process below.
                ProxyWrapper wrapper = new ProxyWrapper(SubProcessType.Statistics);
                wrapper.SetAlarmParam(contentObjectString);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }

            try
            {
                ProxyWrapper wrapper = new ProxyWrapper(SubProcessType.History);
                wrapper.SetAlarmParam(contentObjectString);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// 获取传递给本地OCX的字符串
        /// </summary>
        /// <param name="contentObject"></param>
        /// <returns></returns>
        public string GetOcxInputString(LocalAlarmContentObjectEntity contentObject)
        {
            // A null contentObject returns an empty string and stores nothing locally.
            string result = string.Empty;

            if (contentObject != null)
            {
                // The voice path and the type/level list are saved through SetLocalPath before the
                // object is serialized. GetObjectBySerializer and GetAlarmLocalConfig read them
                // back from there.
                SetLocalPath(LocalPathId.DefaultAlarmVoicePath, contentObject.AlarmParaEntity.DefaultAlarmVoice);

                // The root name given here must match the node that the read methods select with
                // SelectSingleNode.
                string typeListStr = Serializer.SerializeToXml(contentObject.AlarmTypeAndLevelEntityList, "AlarmTypeAndLevelEntityList");
                SetLocalPath(LocalPathId.CustomAlarmVoiceInfo, typeListStr);

                result = Serializer.SerializeToXml(contentObject);
            }
            return result;
        }

        /// <summary>
        /// 将本地OCX返回的string对象转为对象
        /// </summary>
        /// <param name="ocxBackString"></param>
        /// <returns></returns>
        public LocalAlarmContentObjectEntity GetObjectBySerializer(string ocxBackString)
        {
            // Null or empty input returns null here, whereas GetAlarmLocalConfig returns a new
            // entity for an empty reply.
            if (string.IsNullOrEmpty(ocxBackString))
            {
                return null;
            }
            else
            {
                LocalAlarmContentObjectEntity obj = Serializer.DeserializeToEntity<LocalAlarmContentObjectEntity>(ocxBackString);

                // The DefaultAlarmVoice carried in the string is overwritten by the locally stored
                // path.
                obj.AlarmParaEntity.DefaultAlarmVoice = GetLocalPath(LocalPathId.DefaultAlarmVoicePath);

                string alarmTypeInfo = GetLocalPath(LocalPathId.CustomAlarmVoiceInfo);

                if (!string.IsNullOrEmpty(alarmTypeInfo))
                {
                    XmlDocument typeDoc = new XmlDocument();
                    // This method has no try block, so malformed stored XML makes LoadXml throw to
                    // the caller. GetAlarmLocalConfig logs that same case instead.
                    typeDoc.LoadXml(alarmTypeInfo);

                    obj.AlarmTypeAndLevelEntityList = Serializer.DeserializeToList<LocalAlarmTypeAndLevelEntity>(typeDoc.SelectSingleNode("AlarmTypeAndLevelEntityList"));
                }
                else
                {
                    //没有AlarmTypeAndLevelEntityList数据时，清空原先默认的数据
                    obj.AlarmTypeAndLevelEntityList.Clear();
                }

                return obj;
            }
        }

        /// <summary>
        /// 获取本地告警配置
        /// </summary>
        /// <returns></returns>
        public LocalAlarmContentObjectEntity GetAlarmLocalConfig()
        {
            // The config string is read back from the OCX, which stores what SetLocalAlarmOcx sent
            // it.
            string ocxReturn = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetLocalAlarmConfig());

            if (string.IsNullOrEmpty(ocxReturn))
            {
                // An empty reply gives a default entity, with no local paths or notice settings
                // applied.
                return new LocalAlarmContentObjectEntity();
            }
            else
            {
                LocalAlarmContentObjectEntity obj = Serializer.DeserializeToEntity<LocalAlarmContentObjectEntity>(ocxReturn);

                // If the local merge fails, the failure is logged and obj keeps the values
                // deserialized from the OCX string.
                try
                {
                    obj.AlarmParaEntity.DefaultAlarmVoice = GetLocalPath(LocalPathId.DefaultAlarmVoicePath);

                    string alarmTypeInfo = GetLocalPath(LocalPathId.CustomAlarmVoiceInfo);

                    if (!string.IsNullOrEmpty(alarmTypeInfo))
                    {
                        XmlDocument typeDoc = new XmlDocument();
                        typeDoc.LoadXml(alarmTypeInfo);

                        obj.AlarmTypeAndLevelEntityList = Serializer.DeserializeToList<LocalAlarmTypeAndLevelEntity>(typeDoc.SelectSingleNode("AlarmTypeAndLevelEntityList"));
                    }
                    else
                    {
                        //没有AlarmTypeAndLevelEntityList数据时，清空原先默认的数据
                        obj.AlarmTypeAndLevelEntityList.Clear();
                    }
                }
                catch (Exception ex)
                {
                    LogService.Error(ex);
                }

                try
                {
                    // The notice settings come from PropertyService. "true" is compared
                    // case-insensitively, and cycle notice is always the opposite of one-time
                    // notice.
                    obj.IsOneNoticeAlarm = PropertyService.Get("IsOneNoticeAlarm").ToLower() == "true";
                    obj.IsCycleNoticeAlarm = !obj.IsOneNoticeAlarm;
                    // Any exception in these reads, such as a non-numeric CycleNoticeTime, sends
                    // control to the catch. The catch overwrites values already set, so a stored
                    // "true" with an invalid time still ends in cycle mode with 10.
                    obj.CycleNoticeTime = int.Parse(PropertyService.Get("CycleNoticeTime"));
                    LocalAlarmTypeLevelConfigEntity temp = new LocalAlarmTypeLevelConfigEntity();
                    temp.AlarmTypes = PropertyService.Get("CycleAlarmShowPopup");
                    obj.CycleAlarmShowPopup = temp;
                }
                catch (Exception)
                {
                    // These are the fallback values: cycle notice on, one-time notice off, a
                    // notice time of 10, and an empty popup config.
                    obj.IsCycleNoticeAlarm = true;
                    obj.IsOneNoticeAlarm = false;
                    obj.CycleNoticeTime = 10;
                    LocalAlarmTypeLevelConfigEntity temp = new LocalAlarmTypeLevelConfigEntity();
                    obj.CycleAlarmShowPopup = temp;
                }



                return obj;

            }
        }

        /// <summary>
        /// 确认告警
        /// </summary>
        /// <param name="alarmEventId"></param>
        /// <param name="alarmInCode"></param>
        /// <param name="operateInfo"></param>
        /// <param name="operateTime"></param>
        public void ConfirmAlarm(string alarmEventId, string alarmInCode, string operateInfo, string operateTime)
        {
            string requestMsg = String.Empty;
            // The four values are inserted as they are, in the fixed order AlarmEventID,
            // AlarmInCode, OperateInfo and OperateTime.
            requestMsg = String.Format("<AlarmEventID>{0}</AlarmEventID>", alarmEventId);
            requestMsg += string.Format("<AlarmInCode>{0}</AlarmInCode><OperateInfo>{1}</OperateInfo><OperateTime>{2}</OperateTime>",alarmInCode,operateInfo,operateTime);
            requestMsg = GetContentXml(requestMsg);
            // A nonzero int return is thrown as its string form. For example, -1 becomes the code
            // "-1".
            int result = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_AlarmConfirm(requestMsg));
            if (result != 0)
                throw new IVSException(result.ToString(), "");
        }

        /// <summary>
        /// 撤销告警
        /// </summary>
        /// <param name="alarmEventId"></param>
        /// <param name="alarmInCode"></param>
        /// <param name="operateInfo"></param>
        /// <param name="operateTime"></param>
        public void RevokeAlarm(string alarmEventId, string alarmInCode, string operateInfo, string operateTime)
        {
            string requestMsg = String.Empty;
            // The request has the same layout as ConfirmAlarm; only the SDK entry point differs.
            requestMsg = String.Format("<AlarmEventID>{0}</AlarmEventID>", alarmEventId);
            requestMsg += string.Format("<AlarmInCode>{0}</AlarmInCode><OperateInfo>{1}</OperateInfo><OperateTime>{2}</OperateTime>", alarmInCode, operateInfo, operateTime);
            requestMsg = GetContentXml(requestMsg);
            int result = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_AlarmCancel(requestMsg));
            if (result != 0)
                throw new IVSException(result.ToString(), "");
        }

        /// <summary>
        /// 告警移交
        /// </summary>
        /// <param name="alarmEventId"></param>
        /// <param name="alarmInCode"></param>
        /// <param name="userList"></param>
        public void CommissionUserList(string alarmEventId, string alarmInCode, List<UserEntity> userList)
        {
            string requestMsg = String.Empty;
            // UserInfoList is opened here and closed after the loop. An empty userList sends an
            // empty UserInfoList element.
            requestMsg = String.Format("<AlarmEventID>{0}</AlarmEventID><AlarmInCode>{1}</AlarmInCode><UserInfoList>", alarmEventId,alarmInCode);
            // Each user adds one UserInfo element, so two users give two elements in list order.
            // Every user needs a non-null Domain, because DomainCode is read from it.
            userList.ForEach(p => requestMsg +=string.Format("<UserInfo><UserID>{0}</UserID><UserDomainCode>{1}</UserDomainCode></UserInfo>",p.UserId,p.Domain.DomainCode));
            requestMsg += "</UserInfoList>";
            requestMsg = GetContentXml(requestMsg);
            int result = InvokeOcxMethod<int>(sdk => sdk.IVS_OCX_AlarmCommission(requestMsg));
            if (result != 0)
                throw new IVSException(result.ToString(), "");
        }

        /// <summary>
        /// 获取处理建议
        /// </summary>
        /// <param name="alarmIndCode"></param>
        /// <param name="alarmType"></param>
        /// <returns></returns>
        public string GetHelpInfoText(string alarmIndCode, string alarmType)
        {
            string result = String.Empty;
            // The result code is checked through ProcessOcxResponseMsg before the text is
            // extracted.
            string xml = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetHelpInfoText(alarmIndCode, alarmType));
            OcxResult msg = ProcessOcxResponseMsg(xml);
            if (msg.ResultCode != "0")
                throw new IVSException(msg.ResultCode, "");
            try
            {
                // The raw reply is parsed again with XElement and read through two nested HelpInfo
                // levels. For example, a root holding
                // <HelpInfo><HelpInfo>text</HelpInfo></HelpInfo> returns "text".
                XElement root = XElement.Load(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
                XElement helpFoInfoBody = root.Element("HelpInfo");
                if (helpFoInfoBody != null)
                {
                    XElement helpInfoEle = helpFoInfoBody.Element("HelpInfo");
                    if (helpInfoEle != null)
                        result = helpInfoEle.Value;
                }
            }
            catch (Exception ex)
            {
                // A parse failure is logged, and the method returns an empty string instead of
                // throwing.
                LogService.Error(ex);
            }
            return result;
        }

        /// <summary>
        /// 按条件查询告警区域
        /// </summary>
        /// <param name="pageInfo"></param>
        /// <param name="domainCode"></param>
        /// <returns></returns>
        public List<AlarmAreaEntity> GetAlarmAreaList(PageInfo pageInfo,String domainCode)
        {
            //请求xml
            Func<PageInfo, string> requestXmlFunc = page =>
                {
                    // The request is built from the captured pageInfo and domainCode in the same
                    // layout as the domain overload of GetAllAlarmTypeList.
                    string requestMsg = String.Format("<DomainCode>{0}</DomainCode>", domainCode);
                    requestMsg += Serializer.SerializeToXml(pageInfo);
                    requestMsg = GetContentXml(requestMsg);
                    var xml = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetAlarmAreaList(requestMsg));
                    return xml;
                };
            // GetEntityList receives the page info, the request builder, the list node name and
            // the flag true. Its sequence is copied into a List.
            return GetEntityList<AlarmAreaEntity>(pageInfo, requestXmlFunc, "AlarmAreaList", true).ToList();
            
        }

        /// <summary>
        /// 查询指定告警防区详细信息
        /// </summary>
        /// <param name="strDomainCode">域编码</param>
        /// <param name="strAreaId">防区ID</param>
        /// <returns></returns>
        public AlarmAreaEntity SearchAlarmAreaInfo(string strDomainCode, string strAreaId)
        {
            // uint.Parse throws before the SDK is called when the id is null, non-numeric,
            // negative or above uint.MaxValue.
            var xml = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetAlarmAreaInfo(strDomainCode, uint.Parse(strAreaId)));
            OcxResult msg = ProcessOcxResponseMsg(xml);
            if (msg.ResultCode != "0")
                throw new IVSException(msg.ResultCode, "");
            // The AlarmAreaInfo node of the reply body becomes the returned entity.
            AlarmAreaEntity alarmAreaList = Serializer.DeserializeToEntity<AlarmAreaEntity>(msg.BodyXmlNode.SelectSingleNode("AlarmAreaInfo"));
            return alarmAreaList;
        }


        /// <summary>
        /// 启动告警输出
        /// </summary>
        /// <param name="devCode">从TC获取到的设备编码</param>
        public void StartAlarmOut(string devCode)
        {
            // The device code goes straight to the SDK, and a nonzero return is thrown as the
            // error code.
            int result = InvokeOcxMethod(sdk => sdk.IVS_OCX_StartAlarmOut(devCode));
            if (result != 0)
                throw new IVSException(result.ToString(), "");
        }

        /// <summary>
        /// 停止告警输出
        /// </summary>
        /// <param name="devCode">从TC获取到的设备编码</param>
        public void StopAlarmOut(string devCode)
        {
            int result = InvokeOcxMethod(sdk => sdk.IVS_OCX_StopAlarmOut(devCode));
            if (result != 0)
                throw new IVSException(result.ToString(), "");
        }

        /// <summary>
        /// 启动告警防区布防
        /// </summary>
        /// <param name="domainCode">域编码</param>
        /// <param name="areaCode">防区ID</param>
        public void StartAlarmAreaGuard(string domainCode,string areaCode)
        {
            // Convert.ToInt32 returns 0 for a null string. In the default unchecked context, a
            // negative id such as "-1" becomes 4294967295 when cast to uint, whereas uint.Parse
            // elsewhere rejects it.
            int result = InvokeOcxMethod(sdk => sdk.IVS_OCX_StartAlarmAreaGuard(domainCode, (uint)Convert.ToInt32(areaCode)));
            if (result != 0)
                throw new IVSException(result.ToString(), "");
        }

        /// <summary>
        /// 停止告警防区布防
        /// </summary>
        /// <param name="domainCode">域编码</param>
        /// <param name="alarmAreaId">防区ID</param>
        public void StopAlarmAreaGuard(string domainCode, string alarmAreaId)
        {
            // The id conversion is the same as in StartAlarmAreaGuard, so null gives 0 and
            // negatives wrap around when cast to uint.
            int result = InvokeOcxMethod(sdk => sdk.IVS_OCX_StopAlarmAreaGuard(domainCode, (uint)Convert.ToInt32(alarmAreaId)));
            if (result != 0)
                throw new IVSException(result.ToString(), "");
        }

        /// <summary>
        /// 按条件查询告警抓拍图片。
        /// </summary>
        /// <returns></returns>
        public List<CaptureInfo> GetSnapShotListByAlarm(List<DeviceEntity> deviceList, AlarmInfoEntity alarmInfo)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<DeviceCodeList>");
            // Each device adds one DeviceCode element, in list order. An empty list gives an empty
            // DeviceCodeList.
            deviceList.ForEach(p => sb.Append("<DeviceCode>"+p.DevCode+"</DeviceCode>"));
            sb.Append("</DeviceCodeList>");
            // The alarm is identified by its event id and input code only.
            sb.Append(string.Format("<AlarmInfo><AlarmEventID>{0}</AlarmEventID><AlarmInCode>{1}</AlarmInCode></AlarmInfo>",alarmInfo.AlarmEventId,alarmInfo.AlarmInCode));
            string requestMsg = GetContentXml(sb.ToString());
            var xml = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetAlarmSnapshotList(requestMsg));
            OcxResult msg = ProcessOcxResponseMsg(xml);
            if (msg.ResultCode != "0")
                throw new IVSException(msg.ResultCode, "");
            //解析抓拍结果通知列表
            var xmlNode = msg.BodyXmlNode.SelectSingleNode("SnapshotList");
            // A reply without SnapshotList gives an empty list.
            List<CaptureInfo> snapshotList = Serializer.DeserializeToList<CaptureInfo>(xmlNode);
            return snapshotList;
        }

        /// <summary>
        /// 新增告警防区，返回服务器分配的防区ID
        /// </summary>
        public string AddAlarmArea(string domainCode, AlarmAreaEntity alarmArea)
        {
            // The body is the domain element followed by the serialized area, and the reply goes
            // through GetOcxResult before it is read.
            string requestMsg = GetContentXml(String.Format("<DomainCode>{0}</DomainCode>", domainCode) + Serializer.SerializeToXml(alarmArea));
            OcxResult msg = GetOcxResult(InvokeOcxMethod(sdk => sdk.IVS_OCX_AddAlarmArea(requestMsg)));
            XmlNode idNode = msg.BodyXmlNode.SelectSingleNode("AlarmAreaID");
            // A reply without an AlarmAreaID node returns null rather than throwing.
            return idNode == null ? null : idNode.InnerText;
        }

        /// <summary>
        /// 修改告警防区（名称、布防状态及防区内的告警源）
        /// </summary>
        public void ModifyAlarmArea(string domainCode, AlarmAreaEntity alarmArea)
        {
            string requestMsg = GetContentXml(String.Format("<DomainCode>{0}</DomainCode>", domainCode) + Serializer.SerializeToXml(alarmArea));
            // The SDK return is checked by CheckResultThrowException; this method returns nothing.
            CheckResultThrowException(InvokeOcxMethod(sdk => sdk.IVS_OCX_ModifyAlarmArea(requestMsg)));
        }

        /// <summary>
        /// 删除告警防区
        /// </summary>
        public void DeleteAlarmArea(string domainCode, string alarmAreaId)
        {
            // The id must parse as a uint; otherwise the call throws before the SDK is called.
            CheckResultThrowException(InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteAlarmArea(domainCode, uint.Parse(alarmAreaId))));
        }

        /// <summary>
        /// 查询告警区域或告警类型的警情帮助信息，没有时返回null
        /// </summary>
        public HelpInfoEntity QueryHelpInfo(string domainCode, HelpInfoEntity query)
        {
            string requestMsg = GetContentXml(String.Format("<DomainCode>{0}</DomainCode>", domainCode) + Serializer.SerializeToXml(query));
            // GetEntityDetail receives a deferred SDK call and the HelpInfo node name.
            return GetEntityDetail<HelpInfoEntity>(() => InvokeOcxMethod(sdk => sdk.IVS_OCX_QueryHelpInfo(requestMsg)), "HelpInfo");
        }

        /// <summary>
        /// AddHelpInfo, ModifyHelpInfo and DeleteHelpInfo share SendHelpInfo; only the OCX entry
        /// point passed in differs.
        /// </summary>
        public void AddHelpInfo(string domainCode, HelpInfoEntity helpInfo)
        {
            SendHelpInfo(domainCode, helpInfo, (sdk, request) => sdk.IVS_OCX_AddHelpInfo(request));
        }

        public void ModifyHelpInfo(string domainCode, HelpInfoEntity helpInfo)
        {
            SendHelpInfo(domainCode, helpInfo, (sdk, request) => sdk.IVS_OCX_ModifyHelpInfo(request));
        }

        public void DeleteHelpInfo(string domainCode, HelpInfoEntity helpInfo)
        {
            SendHelpInfo(domainCode, helpInfo, (sdk, request) => sdk.IVS_OCX_DeleteHelpInfo(request));
        }

        private void SendHelpInfo(string domainCode, HelpInfoEntity helpInfo, Func<OCX.OcxWrapper, string, int> ocxCall)
        {
            // The body has the same layout as in QueryHelpInfo. The given call's int result is
            // checked by CheckResultThrowException.
            string requestMsg = GetContentXml(String.Format("<DomainCode>{0}</DomainCode>", domainCode) + Serializer.SerializeToXml(helpInfo));
            CheckResultThrowException(InvokeOcxMethod(sdk => ocxCall(sdk, requestMsg)));
        }
    }
}
