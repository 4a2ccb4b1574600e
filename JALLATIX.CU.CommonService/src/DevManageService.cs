/*
 * Manages video devices through an SDK control reached via ServiceBase.InvokeOcxMethod. It adds,
 * lists, edits, renames, deletes, rolls back, syncs and clones main devices, and also handles
 * device search and verification, network and time settings, reboot, config file import and
 * export, gateway and cluster queries, and channel enabling. Most methods build an XML request,
 * usually by serializing a DTO with Serializer and wrapping it with ServiceBase.GetContentXml,
 * then send it and turn a failure into IVSException. SDK calls that return an int treat any
 * nonzero value as the error code. Most calls that return a string are parsed by
 * ProcessOcxResponseMsg, fail unless ResultCode is "0", and then have a named child of the body
 * deserialized into entities. The only instance state is the name-length limit that both
 * CloneDevice overloads read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.DTO.Device;

namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// Stateless facade over the SDK calls; each public method is a single request/response round
    /// trip, so methods can be called in any order and share nothing but MAX_DEVICE_NAME_LENGTH.
    /// </summary>
    public class DevManageService : ServiceBase
    {
        //网管添加IPC，重命名的文本长度不超过128字节
        private int MAX_DEVICE_NAME_LENGTH = 128;

        #region 主设备新增与删除、重命名
        /// <summary>
        /// Adds a batch of main devices in one request and returns the device list the SDK echoes
        /// back in the response body.
        /// </summary>
        public List<DeviceEntity> AddMainDevice(List<DeviceEntity> devList)
        {
            // The domain code is taken from the first entry only, so all devices in one call are
            // sent under that domain; an empty list throws before any request is made.
            string requestMsg = string.Format("<DomainCode>{0}</DomainCode>", devList[0].DomainCode);
            requestMsg += Serializer.SerializeToXml<DeviceEntity>(devList, NodeKeys.DevList);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            string resposeMsg = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_AddDevice(requestMsg));
            OcxResult ocxResult = ServiceBase.ProcessOcxResponseMsg(resposeMsg);
            // The string response carries its own result code; anything other than "0" is rethrown
            // as IVSException carrying that code so callers can map it to a message.
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode);
            }

            // The returned entities come from the DevList node of the response body, not from the
            // input list, so fields the SDK fills in appear here.
            List<DeviceEntity> devices = Serializer.DeserializeToList<DeviceEntity>(ocxResult.BodyXmlNode.SelectSingleNode(NodeKeys.DevList));
            return devices;
        }
        /// <summary>
        /// Returns one page of main devices for a domain; the paging loop and parsing are left to
        /// GetEntityList, which is given the request builder below and the DevList node key.
        /// </summary>
        public List<DeviceEntity> SearchMainDevice(PageInfo pageInfo, string domainCode)
        {
            // The builder serializes the captured pageInfo and domainCode rather than its own page
            // argument, and queries with the Main device type.
            Func<PageInfo, string> funcGetXml = page =>
            {
                string requestMsg = string.Format("<DomainCode>{0}</DomainCode>", domainCode);
                requestMsg += Serializer.SerializeToXml<PageInfo>(pageInfo);
                requestMsg = ServiceBase.GetContentXml(requestMsg);
                var resposeMsg = ServiceBase.InvokeOcxMethod(ocx => ocx.IVS_OCX_QueryDeviceList((uint)Enums.DevType.Main, requestMsg));
                return resposeMsg;
            };
            return GetEntityList<DeviceEntity>(pageInfo, funcGetXml, NodeKeys.DevList, true).ToList<DeviceEntity>();
        }

        /// <summary>
        /// Pushes the full serialized device entity as a configuration update keyed by the entity's
        /// DevCode; a nonzero SDK return becomes IVSException.
        /// </summary>
        public void EditMainDevice(DeviceEntity currentMainDevice)
        {
            string requestMsg = Serializer.SerializeToXml<DeviceEntity>(currentMainDevice);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ret = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(25, currentMainDevice.DevCode, requestMsg));
            if (ret != 0)
            {
                throw new IVSException(ret.ToString());
            }
        }

        /// <summary>
        /// Only devCode and devName reach the SDK; the name is passed as a raw argument rather than
        /// inside XML, so no escaping is applied here.
        /// </summary>
        public void RenameMainDevice(string domainCode, string devCode, string devName)
        {
            int ret = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_SetMainDeviceName(devCode, devName));
            if (ret != 0)
            {
                throw new IVSException(ret.ToString());
            }
        }

        /// <summary>
        /// Deletes the listed devices and returns the DevList the SDK reports back, using the same
        /// request shape as DeleteDeviceCompletely and RollBackDevice.
        /// </summary>
        public List<DeviceEntity> DeleteMainDevice(List<string> devCodeList)
        {
            string requestMsg = GetDevCodeList(devCodeList);
            var resposeMsg = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteDevice(requestMsg));
            OcxResult ocxResult = ServiceBase.ProcessOcxResponseMsg(resposeMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode);
            }
            List<DeviceEntity> devices = Serializer.DeserializeToList<DeviceEntity>(ocxResult.BodyXmlNode.SelectSingleNode(NodeKeys.DevList));
            return devices;
        }

        /// <summary>
        /// GetDevCodeList 返回传入列表的Xml字串
        /// </summary>
        /// <param name="devCodeList"></param>
        /// <returns></returns>
        private static string GetDevCodeList(List<string> devCodeList)
        {
            // For codes "A" and "B" this yields
            // <DevList><DevCode>A</DevCode><DevCode>B</DevCode></DevList>, which is then wrapped
            // by GetContentXml; an empty list yields an empty DevList element.
            StringBuilder sb = new StringBuilder();
            sb.Append("<DevList>");
            foreach (var item in devCodeList)
            {
                sb.Append(string.Format("<DevCode>{0}</DevCode>", item));
            }
            sb.Append("</DevList>");
            string requestMsg = ServiceBase.GetContentXml(sb.ToString());
            return requestMsg;
        }


        /// <summary>
        /// Shares the DevList request and response handling of DeleteMainDevice and differs only in
        /// the SDK entry point it calls.
        /// </summary>
        public List<DeviceEntity> DeleteDeviceCompletely(List<string> devCodeList)
        {
            string requestMsg = GetDevCodeList(devCodeList);
            var resposeMsg = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_DeleteDeviceCompletely(requestMsg));
            OcxResult ocxResult = ServiceBase.ProcessOcxResponseMsg(resposeMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode);
            }
            List<DeviceEntity> devices = Serializer.DeserializeToList<DeviceEntity>(ocxResult.BodyXmlNode.SelectSingleNode(NodeKeys.DevList));
            return devices;
        }

        /// <summary>
        /// Sends the same DevList request as the delete methods to the rollback entry point and
        /// returns the devices listed in the response body.
        /// </summary>
        public List<DeviceEntity> RollBackDevice(List<string> devCodeList)
        {
            string requestMsg = GetDevCodeList(devCodeList);
            var resposeMsg = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_RollBackDevice(requestMsg));
            OcxResult ocxResult = ServiceBase.ProcessOcxResponseMsg(resposeMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode);
            }

            List<DeviceEntity> devices = Serializer.DeserializeToList<DeviceEntity>(ocxResult.BodyXmlNode.SelectSingleNode(NodeKeys.DevList));
            return devices;
        }

        /// <summary>
        /// Unlike GetDevCodeList, each code is nested in its own DevInfo element, which is the
        /// shape this notification expects.
        /// </summary>
        public void ShadowDevSync(List<string> devCodeList)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<DevList>");
            foreach (var item in devCodeList)
            {
                sb.Append(string.Format("<DevInfo><DevCode>{0}</DevCode></DevInfo>", item));
            }
            sb.Append("</DevList>");
            string requestMsg =  ServiceBase.GetContentXml(sb.ToString());
            // The SDK return value is not inspected, so this method does not throw for a failed
            // notification.
            ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_ShadowDevSyncNotify(requestMsg));
        }
        #endregion

        #region 主设备搜索、鉴权、网络对时参数、设备管理
        /// <summary>
        /// Only starts a search; results are not returned here, and StopSearchDevices ends it.
        /// </summary>
        public void SearchDevices(SearchInfoEntity searchInfo)
        {
            string requestMsg = Serializer.SerializeToXml<SearchInfoEntity>(searchInfo);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ret = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_StartSearchDevice(requestMsg));
            if (ret != 0)
            {
                throw new IVSException(ret.ToString());
            }
        }

        /// <summary>
        /// Sends the credentials and address in ValidateEntity for verification and, on result "0",
        /// returns the single DevInfo node of the response as a DevEntity.
        /// </summary>
        public DevEntity ValidateDevice(ValidateEntity validateEntity)
        {
            string requestMsg = Serializer.SerializeToXml<ValidateEntity>(validateEntity);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            var resposeMsg = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_VerifyDevice(requestMsg));
            OcxResult ocxResult = ServiceBase.ProcessOcxResponseMsg(resposeMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode);
            }
            return Serializer.DeserializeToEntity<DevEntity>(ocxResult.BodyXmlNode.SelectSingleNode(NodeKeys.DevInfo));

        }

        /// <summary>
        /// The get call passes an empty string as the request body, because the config type and
        /// device code alone select what is read.
        /// </summary>
        public NetEntity GetNetSetting(string devCode)
        {
            string resposeMsg = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig((int)Enums.DeviceConfigType.Network, devCode, string.Empty));
            OcxResult ocxResult = ServiceBase.ProcessOcxResponseMsg(resposeMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode);
            }
            NetEntity netEntity = Serializer.DeserializeToEntity<NetEntity>(ocxResult.BodyXmlNode.SelectSingleNode(NodeKeys.NetInfo));
            return netEntity;
        }

        /// <summary>
        /// Writes network settings for the device named by netEntity.DevCode, the same config type
        /// that GetNetSetting reads.
        /// </summary>
        public void SaveNetSetting(NetEntity netEntity)
        {
            string requestMsg = Serializer.SerializeToXml<NetEntity>(netEntity);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ret = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig((int)Enums.DeviceConfigType.Network, netEntity.DevCode, requestMsg));
            if (ret != 0)
            {
                throw new IVSException(ret.ToString());
            }
        }

        /// <summary>
        /// Reads time settings through the same generic get-config call as GetNetSetting, selecting
        /// the TimeInfo node of the body.
        /// </summary>
        public TimeEntity GetTimeSetting(string devCode)
        {
            string resposeMsg = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig((int)Enums.DeviceConfigType.Time, devCode, string.Empty));
            OcxResult ocxResult = ServiceBase.ProcessOcxResponseMsg(resposeMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode);
            }
            TimeEntity timeEntity = Serializer.DeserializeToEntity<TimeEntity>(ocxResult.BodyXmlNode.SelectSingleNode(NodeKeys.TimeInfo));
            return timeEntity;
        }

        /// <summary>
        /// Unlike SaveNetSetting, the target device comes from the devCode argument rather than
        /// from the entity.
        /// </summary>
        public void SaveTimeSetting(string devCode, TimeEntity timeEntity)
        {
            string requestMsg = Serializer.SerializeToXml<TimeEntity>(timeEntity);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ret = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig((int)Enums.DeviceConfigType.Time, devCode, requestMsg));
            if (ret != 0)
            {
                throw new IVSException(ret.ToString());
            }
        }


        /// <summary>
        /// The reboot type enum is cast to uint and passed as-is, so its numeric values must match
        /// what the SDK expects.
        /// </summary>
        public void RebootDevice(string devCode, RebootTypeEnum rebootType)
        {
            int ret = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_RebootDevice(devCode, (uint)rebootType));
            if (ret != 0)
            {
                throw new IVSException(ret.ToString());
            }
        }
        #endregion

        #region 克隆设备
        /// <summary>
        /// Clones a local device into domaincode under the given NVR, naming the copy with a
        /// "_Clone" suffix and recording the source domain and code with origin type "0".
        /// </summary>
        public void CloneDevice(DeviceEntity deviceEntity, string domaincode, string nvrcode)
        {
            const char PORT_CONTENT_SEPARATOR = '#';
            string devName = deviceEntity.DevName + "_Clone";
            // The length check runs before escaping, so a name containing &, < or > can grow past
            // 128 characters once SecurityElement.Escape has run.
            if (devName.Length > MAX_DEVICE_NAME_LENGTH)
            {
                LogService.Error("cloneDevName Length is bigger than 128");
                // Thrown with a fixed error code string so the caller reports it like any SDK
                // failure.
                throw new IVSException("129108072");
            }
            // DevCode and DevGroupID are sent empty, so the SDK has to assign them to the new
            // device.
            var requestXml = string.Format("<Content><DomainCode>{0}</DomainCode>" +
                "<DevInfo><DevCode></DevCode>" +
                "<DevName>{1}</DevName>" +
                "<NVRCode>{2}</NVRCode>" +
                "<DevProtocolType>{3}</DevProtocolType>" +
                "<DevGroupID></DevGroupID>" +
                "<OrigDevDomain>{4}</OrigDevDomain>" +
                "<OrigDevCode>{5}</OrigDevCode>" +
                "<OrigDevDomainType>{6}</OrigDevDomainType>"+
                "</DevInfo></Content>",
                domaincode, System.Security.SecurityElement.Escape(devName), nvrcode, deviceEntity.DevProtocolType, deviceEntity.DomainCode,
                deviceEntity.DevCode.Split(PORT_CONTENT_SEPARATOR)[0],
                "0");
            int result = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_CloneDevice(requestXml));
            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 设备手动成组
        /// </summary>
        /// <param name="shiftDevices"></param>
        /// <param name="domainCode"></param>
        /// <returns></returns>
        public string MigrateDevice(DevMigrateEntity shiftDevices, string domainCode)
        {
            // The serialized migration entity is inserted next to DomainCode inside Content, so
            // GetContentXml is not used here.
            var devMigrateNode = Serializer.SerializeToXml<DevMigrateEntity>(shiftDevices);
            var requestXml = string.Format("<Content><DomainCode>{0}</DomainCode>" + devMigrateNode + "</Content>", domainCode);
            var res = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_SDK_ManualShift(requestXml));
            var resultInfo = ProcessOcxResponseMsg(res);
            if (resultInfo.ResultCode != "0")
            {
                throw new IVSException(resultInfo.ResultCode);
            }

            // On success the whole response body is returned as raw XML for the caller to parse.
            return resultInfo.BodyXmlNode.OuterXml;
        }
 
        /// <summary>
        /// Overload for a shared device, with the suffix "_exClone", a fixed protocol type of
        /// "T28181", LocalDevCode as the source code and origin type "1".
        /// </summary>
        public void CloneDevice(ShareDevEntity deviceEntity, string domaincode, string nvrcode)
        {
            string devName = deviceEntity.Name + "_exClone";
            // Same 128-character limit and error code as the other overload, checked on the
            // unescaped name.
            if (devName.Length > MAX_DEVICE_NAME_LENGTH)
            {
                LogService.Error("cloneDevName Length is bigger than 128");
                throw new IVSException("129108072");
            }
            var requestXml = string.Format("<Content><DomainCode>{0}</DomainCode>" +
                "<DevInfo><DevCode></DevCode>" +
                "<DevName>{1}</DevName>" +
                "<NVRCode>{2}</NVRCode>" +
                "<DevProtocolType>{3}</DevProtocolType>" +
                "<DevGroupID></DevGroupID>" +
                "<OrigDevDomain>{4}</OrigDevDomain>" +
                "<OrigDevCode>{5}</OrigDevCode>" +
                "<OrigDevDomainType>{6}</OrigDevDomainType>" +
                "</DevInfo></Content>",
                domaincode, System.Security.SecurityElement.Escape(devName), nvrcode, "T28181", deviceEntity.DomainCode,
                deviceEntity.LocalDevCode,
                "1");
            int result = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_CloneDevice(requestXml));
            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// StopSearchDevices 停止本地搜索设备
        /// </summary>
        /// <param name="serverCode">当前设备编码</param>
        public void StopSearchDevices(string serverCode)
        {
            // The server code is inserted without escaping and wrapped with GetContentXml before
            // the stop request.
            var requestMsg = string.Format("<ServerCode>{0}</ServerCode>", serverCode);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ret = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_StopSearchDevice(requestMsg));
            if (ret != 0)
            {
                throw new IVSException(ret.ToString());
            }
        }

        public void ConfigMainDevPassword(string devCode, string deviceUser, string devicePassword, string deviceRegPassword)
        {
            // devCode is inserted as-is, while the user and both passwords pass through
            // SecurityElement.Escape so that characters such as & or < keep the XML well formed.
            var requestMsg = string.Format("<DevCode>{0}</DevCode><DevUser>{1}</DevUser><DevPWD>{2}</DevPWD><DevRegPWD>{3}</DevRegPWD>", devCode, System.Security.SecurityElement.Escape(deviceUser), System.Security.SecurityElement.Escape(devicePassword), System.Security.SecurityElement.Escape(deviceRegPassword));
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            // The NoLog variant is used because the request carries the device and registration
            // passwords in plain text. The user and passwords are XML-escaped.
            int ret = ServiceBase.InvokeOcxMethodNoLog(sdk => sdk.IVS_OCX_SetDevPWD(requestMsg));
            if (ret != 0)
            {
                throw new IVSException(ret.ToString());
            }
        }

        /// <summary>
        /// ImportConfigFile 导入设备配置文件
        /// </summary>
        /// <param name="devCode">设备编码</param>
        /// <param name="fileName">文件名</param>
        public void ImportConfigFile(string devCode, string fileName)
        {
            // The device code and file name go to the SDK as plain arguments; a nonzero return
            // becomes IVSException.
            int ret = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_ImportDevCfgFile(devCode, fileName));
            if (ret != 0)
            {
                throw new IVSException(ret.ToString());
            }
        }

        /// <summary>
        /// ExportConfigFile 导出设备配置文件
        /// </summary>
        /// <param name="devCode">设备编码</param>
        /// <param name="filePath">文件路径</param>
        public void ExportConfigFile(string devCode, string filePath)
        {
            // Mirrors ImportConfigFile; the SDK writes the exported configuration to filePath, and
            // a nonzero return becomes IVSException.
            int ret = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_ExportDevCfgFile(devCode, filePath));
            if (ret != 0)
            {
                throw new IVSException(ret.ToString());
            }
        }
        #endregion

        #region   8521的配置和查询
        /// <summary>
        /// Writes gateway configuration from the serialized cluster entity; the target device must
        /// be carried inside the entity, since no code is passed separately.
        /// </summary>
        public void SaveGatewaySetting(ClusterCgDevEntity cgEntity)
        {
            string requestMsg = Serializer.SerializeToXml<ClusterCgDevEntity>(cgEntity);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ret = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceGatewayConfig(requestMsg));
            if (ret != 0)
            {
                throw new IVSException(ret.ToString());
            }
        }

        public ClusterCgEntity GetGatewaySetting(string devCode)
        {
            // The result code is not checked here; only the presence of the body and CGInfo nodes
            // decides what is returned.
            string resposeMsg = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_GetGatewayConfig(devCode));
            OcxResult ocxResult = ServiceBase.ProcessOcxResponseMsg(resposeMsg);
            if (ocxResult.BodyXmlNode == null)
            {
                // A missing body yields a new default entity instead of an exception, so callers
                // receive an object with unset fields.
                return new ClusterCgEntity();
            }
            var cgInfo = ocxResult.BodyXmlNode.SelectSingleNode("CGInfo");
            if (cgInfo == null)
            {
                return new ClusterCgEntity();
            }
            ClusterCgEntity cgEntity = Serializer.DeserializeToEntity<ClusterCgEntity>(cgInfo);
            return cgEntity;
        }

        /// <summary>
        /// Lists cluster gateway entries for one device, returning an empty list rather than
        /// throwing when the body or CGList node is missing.
        /// </summary>
        public List<ClusterCgEntity> LoadClusterCgListByDev(string domainCode, string devCode)
        {
            string requestXml = string.Format("<Content><DomainCode>{0}</DomainCode><DevCode>{1}</DevCode></Content>", domainCode, devCode);
            var resposeMsg = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_QueryClusterCgListByDev(requestXml));
            OcxResult ocxResult = ServiceBase.ProcessOcxResponseMsg(resposeMsg);
            if (ocxResult.BodyXmlNode == null)
            {
                return new List<ClusterCgEntity>();
            }
            var cgList = ocxResult.BodyXmlNode.SelectSingleNode("CGList");
            if (cgList == null)
            {
                return new List<ClusterCgEntity>();
            }
            List<ClusterCgEntity> cgEntities = Serializer.DeserializeToList<ClusterCgEntity>(cgList);
            return cgEntities;
        }

        public void ChannelSync(string devCode)
        {
            const char PORT_CONTENT_SEPARATOR = '#';
            // The code must contain '#', otherwise indexing strArray[1] throws
            // IndexOutOfRangeException before any request is sent.
            string[] strArray = devCode.Split(PORT_CONTENT_SEPARATOR);
            string domainCode = strArray[0];
            string dcode = strArray[1];
            // The part after '#' goes into DomainCode and the part before into DevCode; for "X#Y"
            // the request carries DomainCode Y and DevCode X.
            string requestXml = string.Format("<Content><DomainCode>{0}</DomainCode><DevCode>{1}</DevCode></Content>", dcode, domainCode);
            var resultMsg = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_ChannelSync(requestXml));
            // The response is passed through ProcessOcxResponseMsg, but its result is discarded.
            ServiceBase.ProcessOcxResponseMsg(resultMsg);
        }

        public void SetChannelEnable(VideoChannelBasicInfo video, string channelEnable)
        {
            const char PORT_CONTENT_SEPARATOR = '#';
            string domainCode = string.Empty;
            string devCode = string.Empty;
            // CameraCode is expected as "camera#domain"; for "C01#D1" the request carries
            // CameraCode C01, DomainCode D1 and DevCode from video.DevCode.
            string[] strArray = video.CameraCode.Split(PORT_CONTENT_SEPARATOR);
            devCode =strArray[0];
            domainCode =strArray[1];

            // channelEnable is copied verbatim into the Enbale element, the same element name
            // SetBatchChannelEnable writes through NodeKeys.Enable.
            var requestXml = string.Format("<Content><DomainCode>{0}</DomainCode><DevCode>{1}</DevCode><CameraCode>{2}</CameraCode><Enbale>{3}</Enbale></Content>", domainCode, video.DevCode, devCode, channelEnable);
            var result= ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDvrChannelEnable(requestXml));
            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        /// <summary>
        /// 批量使能和失能通道
        /// </summary>
        /// <param name="videoList">通道列表</param>
        /// <param name="channelEnable">0:失能，1：使能</param>
        public void SetBatchChannelEnable(List<VideoChannelBasicInfo> videoList, string channelEnable)
        {
            // The domain and device code are taken from the first channel only, so all channels in
            // one call must belong to the same device and domain; an empty list throws here.
            string domainCode = videoList[0].CameraCode.Split('#')[1];
            string devCode = videoList[0].DevCode;
            StringBuilder sb = new StringBuilder("<Content>");
            sb.AppendFormat("<{0}>{1}</{0}>", NodeKeys.DomainCode, domainCode);
            sb.AppendFormat("<{0}>{1}</{0}>", NodeKeys.DevCode, devCode);

            sb.Append("<CameraCodeList>");
            foreach (var video in videoList)
            {
                // For channels "C01#D1" and "C02#D1" this emits CameraCode C01 and C02 inside
                // CameraCodeList, dropping the domain part of each.
                var strs = video.CameraCode.Split('#');
                var cCode = strs[0];
                sb.AppendFormat("<{0}>{1}</{0}>", NodeKeys.CameraCode, cCode);
            }
            sb.Append("</CameraCodeList>");
            sb.AppendFormat("<{0}>{1}</{0}>", NodeKeys.Enable, channelEnable);
            sb.Append("</Content>");

            // All channels go out in one SDK call, so a nonzero result gives no per-channel
            // detail.
            var result = ServiceBase.InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDvrChannelEnable(sb.ToString()));
            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }
        #endregion
    }
}
