/*
 * Wraps calls to an OCX control for reading and writing device data: NVR, channel, domain route,
 * cluster and CG lists, per-camera settings such as motion detection, OSD and stream info, NVR I/O
 * points, and network keyboard replies. Most reads follow one pattern. They invoke an OCX method
 * through the ServiceBase helpers, parse the returned string with ProcessOcxResponseMsg, and throw
 * IVSException when ResultCode is not "0". They then deserialize a named child of BodyXmlNode.
 * Paged lists instead hand GetEntityList a delegate that builds each request, together with the
 * XML node name of the list. Writes build an XML string, call the OCX and treat any non-zero
 * integer return as failure, either throwing or returning false.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;


namespace JALLATIX.CU.CommonService.Device
{
    /// <summary>
    /// Declares no fields and relies on InvokeOcxMethod, InvokeDeviceOcxMethod,
    /// ProcessOcxResponseMsg, GetContentXml and GetEntityList reached through ServiceBase.
    /// </summary>
    public class DeviceManageSercie : ServiceBase
    {
        public static DeviceManageSercie Instance
        {
            get
            {
                // Each read of Instance constructs a new object rather than returning a cached
                // one; since the class holds no state, nothing carries over between instances.
                return new DeviceManageSercie();
            }
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="NVREntity"></param>
        /// <returns></returns>
        public List<NVREntity> LoadNVRList(NVREntity NVREntity, PageInfo pageInfo)
        {
            // The delegate joins the serialized page info and the serialized filter entity, wraps
            // them with GetContentXml and calls the OCX; the raw reply string goes back to
            // GetEntityList for parsing.
            Func<PageInfo, string> action = delegate(PageInfo page)
            {
                string requestMsg = Serializer.SerializeToXml(pageInfo);
                requestMsg += Serializer.SerializeToXml(NVREntity);
                requestMsg = GetContentXml(requestMsg);
                var ocxMsg = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetNVRList(requestMsg));
                return ocxMsg;
            };

            // The list is looked up under the "NVRList" node; ToList materializes the sequence
            // GetEntityList returns.
            return GetEntityList<NVREntity>(pageInfo, action, "NVRList", true).ToList();
        }

        /// <summary>
        /// 获取设备通道列表
        /// </summary>
        /// <returns></returns>
        public List<DevChannelEntity> GetChannelInfoList(string devCode)
        {
            var source = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetChannelList(devCode));
            var resultMsg = ProcessOcxResponseMsg(source);

            // Any code other than "0" becomes an exception carrying that code, so failure surfaces
            // as an exception while a reply with no channels comes back as an empty list below.
            if (resultMsg.ResultCode != "0")
            {
                throw new IVSException(resultMsg.ResultCode, "");
            }

            // A missing body and a missing ChannelList node both yield an empty list rather than
            // null.
            if (resultMsg.BodyXmlNode == null)
            {
                return new List<DevChannelEntity>();
            }

            XmlNode bodyxml = resultMsg.BodyXmlNode.SelectSingleNode("ChannelList");

            if (bodyxml == null)
            {
                return new List<DevChannelEntity>();
            }

            return Serializer.DeserializeToList<DevChannelEntity>(bodyxml);
        }

        /// <summary>
        /// 获取综合平台域路
        /// </summary>
        /// <returns></returns>
        public List<DomainEntity> GetDomainInfoList()
        {
            string source = InvokeOcxMethod<string>(sdk => sdk.IVS_OCX_GetDomainRoute());
            var resultMsg = ProcessOcxResponseMsg(source);

            if (resultMsg.ResultCode != "0")
            {
                //"获取本域设备路由信息失败"
                throw new IVSException(resultMsg.ResultCode, "");
            }

            var deviceInfoList = Serializer.DeserializeToList<DomainEntity>(resultMsg.BodyXmlNode.SelectSingleNode("DomainRoutes"));

            return deviceInfoList;
        }


        /// <summary>
        /// Pages through alarm devices: the delegate asks the OCX for the FromIndex to ToIndex
        /// range of whichever page GetEntityList passes in, with the device type fixed to
        /// ALARMDEVICE and the list node "AlarmDevList".
        /// </summary>
        public IEnumerable<AlarmDevEntity> GetVideoInfo(PageInfo pageInfo)
        {
            Func<PageInfo, string> action = (page) =>
            {
                var ocxMsg = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetDeviceList((uint)IVSDeviceType.ALARMDEVICE, page.FromIndex, page.ToIndex));

                return ocxMsg;
            };

            return GetEntityList<AlarmDevEntity>(pageInfo, action, "AlarmDevList", true);
        }

        /// <summary>
        /// Generic counterpart of GetVideoInfo for any device type; it calls InvokeDeviceOcxMethod
        /// rather than InvokeOcxMethod and takes the list node name from GetDeviceXmlName.
        /// </summary>
        public IEnumerable<List<T>> GetDeviceList<T>(IVSDeviceType deviceType,PageInfo pageInfo) where T: DeviceBase
        {
            Func<PageInfo, string> action = (page) =>
            {
                var ocxMsg = InvokeDeviceOcxMethod(ocx => ocx.IVS_OCX_GetDeviceList((uint)deviceType, page.FromIndex, page.ToIndex));

                return ocxMsg;
            };

            return GetEntityList<T>(pageInfo, action, GetDeviceXmlName(deviceType));
        }

        /// <summary>
        /// Searches the wider network: each request sends the whole search entity serialized to
        /// XML, while the paging given to GetEntityList comes from that entity's PageInfo and the
        /// node name from its DevType cast to IVSDeviceType.
        /// </summary>
        public IEnumerable<List<T>> GetDeviceListInGreatNet<T>(DevSearchParamEntity devSearchParamEntity) where T:DeviceBase
        {
            Func<PageInfo, string> action = (page) =>
            {
                var ocxMsg = InvokeDeviceOcxMethod(ocx => ocx.IVS_OCX_GetDeviceListInGreatNet(Serializer.SerializeToXml(devSearchParamEntity)));

                return ocxMsg;
            };

            return GetEntityList<T>(devSearchParamEntity.PageInfo, action, GetDeviceXmlName((IVSDeviceType)devSearchParamEntity.DevType));
        }

        /// <summary>
        /// Single-request form of the same search without paging; it throws on a non-"0" code and
        /// otherwise returns the list found under the node GetDeviceXmlName picks for DevType.
        /// </summary>
        public List<T> QuerySubDevInGreatNet<T>(DevSearchParamEntity devSearchParamEntity) where T : DeviceBase
        {
            var source = InvokeOcxMethod(sdk => sdk.IVS_OCX_QuerySubDevInGreatNet(Serializer.SerializeToXml(devSearchParamEntity)));
            OcxResult result = ProcessOcxResponseMsg(source);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "");
            }

            return Serializer.DeserializeToList<T>(result.BodyXmlNode.SelectSingleNode(GetDeviceXmlName((IVSDeviceType)devSearchParamEntity.DevType)));
        }


        /// <summary>
        /// Maps a device type to the XML list element its results sit under. Example: CAMERA, MPU
        /// and MCU map to "VideoInChanList"; RECORDDEVICE, VMSDEVICE, STREAMSERVER and ALARMDEVICE
        /// map to "AlarmDevList"; CAMERAGROUP, DECODER, VIRTUALMATRIX and any unlisted value give
        /// the empty string.
        /// </summary>
        private string GetDeviceXmlName(IVSDeviceType deviceType)
        {
            switch(deviceType)
            {
                case IVSDeviceType.RECORDDEVICE:
                case IVSDeviceType.VMSDEVICE:
                case IVSDeviceType.STREAMSERVER:
                case IVSDeviceType.ALARMDEVICE:
                    return "AlarmDevList";
                case IVSDeviceType.MPU:
                case IVSDeviceType.MCU:
                case IVSDeviceType.CAMERA:
                   return "VideoInChanList";
                case IVSDeviceType.CAMERAGROUP:
                case IVSDeviceType.DECODER:
                case IVSDeviceType.VIRTUALMATRIX:
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 获取移动侦测信息:已和镜头绑定的设备才能编辑
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <returns></returns>
        public MotionDetectionEntity GetMoveMonitorInfo(string pCameraCode,string nvrCode = "")
        {
            // Reads configuration type 9 for the camera; SaveMotionDetectionInfo writes the same
            // type, so the two must stay in step.
            var source = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(9, pCameraCode, nvrCode));
            OcxResult result = ProcessOcxResponseMsg(source);
            // This one result code is handled before the general non-zero check and yields a
            // default configuration instead of an exception; moving it below that check would make
            // it throw. The defaults carry an empty area list, not null.
            if (result.ResultCode == "129108033")
            {
                return new MotionDetectionEntity()
                {
                    AutoClearAlarmTime = 120,
                    DetectInterval = 10,
                    MotionDetectionEnable = OSDEnableEnum.ENABLE,
                    PlatformMotionDetection = OSDEnableEnum.ENABLE,
                    Sensitivity = 3,
                    AreaInfoList = new List<AreaInfo>()
                };
            }

            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "");
            }
            return Serializer.DeserializeToEntity<MotionDetectionEntity>(result.BodyXmlNode.SelectSingleNode("MotionDetectionInfo"));
        }

        /// <summary>
        /// 保存 移动侦测 信息
        /// </summary>
        /// <param name="pMotionDetectionEntity"></param>
        public void SaveMotionDetectionInfo(MotionDetectionEntity pMotionDetectionEntity)
        {
            // The request is a CameraCode element followed by the serialized entity, both wrapped
            // by GetContentXml; the camera code is also passed as a separate argument.
            string requestMsg = string.Format("<CameraCode>{0}</CameraCode>", pMotionDetectionEntity.CameraCode);
            requestMsg += Serializer.SerializeToXml(pMotionDetectionEntity);
            requestMsg = GetContentXml(requestMsg);

            int rtn = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(9, pMotionDetectionEntity.CameraCode, requestMsg));
            // The OCX returns an integer here, not an XML message, so any non-zero value becomes
            // the exception code as a string.
            if (rtn != 0)
            {
                throw new IVSException(rtn.ToString(), "");
            }
        }

        ///   <summary>  
        ///   获得视频输入通道输入信息  
        ///   </summary>  
        ///   <param   name="cameraCode  viedo in channel id="></param>   
        ///   <returns></returns>  
        public VideoChannelBasicInfo GetVideoInChanInfo(string cameraCode, string nvrCode = "")
        {
            // Input containing the CameraList fragment is not queried: it is logged and echoed
            // back as both code and name with an empty NVR code, so the caller gets an entity
            // instead of an exception.
            if (cameraCode.Contains("<Content><CameraList>"))
            {
                LogService.Error("GetVideoInChanInfo ： " + cameraCode);
                return new VideoChannelBasicInfo() { CameraCode = cameraCode, RealCameraName = cameraCode, NVRCode = string.Empty };
            }

            // Configuration type 26; the result is read from the VideoInChanInfo child of the
            // body.
            var source = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(26, cameraCode, nvrCode));
            OcxResult result = ProcessOcxResponseMsg(source);
            if (result.ResultCode != "0")
            {
                //"获取设备通道基本信息失败"
                throw new IVSException(result.ResultCode, "");
            }

            return Serializer.DeserializeToEntity<VideoChannelBasicInfo>(result.BodyXmlNode.SelectSingleNode("VideoInChanInfo"));
        }

        ///   <summary>  
        ///   获得摄像机码流配置信息  
        ///   </summary>  
        ///   <param   name="cameraCode  viedo in channel id="></param>   
        ///   <returns></returns>  
        public CameraStreamInfoEntity GetStreamInfoList(string cameraCode, string nvrCode = "")
        {
            // Uses configuration type 5; the stream settings are deserialized from a node that is
            // also named VideoInChanInfo.
            var source = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(5, cameraCode, nvrCode));
            OcxResult result = ProcessOcxResponseMsg(source);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "");
            }
            return Serializer.DeserializeToEntity<CameraStreamInfoEntity>(result.BodyXmlNode.SelectSingleNode("VideoInChanInfo"));
        }


        /// <summary>
        /// 获取 OSD 信息    已和镜头绑定的设备才能编辑
        /// </summary>
        /// <param name="pCameraCode"></param>
        public OSDParaEntity GetOSDInfo(string pCameraCode, string nvrCode = "")
        {
            var requestMsg = string.Format("<CameraCode>{0}</CameraCode>", pCameraCode);
            requestMsg = GetContentXml(requestMsg);

            // Configuration type 21 is queried with the camera and NVR codes; SaveOSDInfo writes
            // the same type.
            var source = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(21, pCameraCode, nvrCode));
            OcxResult result = ProcessOcxResponseMsg(source);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode, "");
            }
            var rtnInfo = Serializer.DeserializeToEntity<OSDParaEntity>(result.BodyXmlNode.SelectSingleNode("OSDParaInfo"));

            // Pads the name list to eight entries with disabled items so callers can rely on eight
            // slots. Example: three names returned gives five added NO entries; a list that
            // already holds eight or more is left as is.
            while (rtnInfo.OSDNameInfo.Count < 8)
            {
                rtnInfo.OSDNameInfo.Add(new OSDNameEntity { OSDNameEnable = OSDNameEnableEnum.NO });
            }



            return rtnInfo;
        }

        public void SaveOSDInfo(OSDParaEntity OSDParaInfo, string cameraCode)
        {
            // The entity is serialized and parsed back, and the adjustments below are made on that
            // parsed result, which is what gets serialized again and sent.
            var requestMsg = Serializer.SerializeToXml(OSDParaInfo);

            OSDParaEntity entity = Serializer.DeserializeToEntity<OSDParaEntity>(requestMsg);
            if (null != entity)
            {
                foreach (var temp in entity.OSDNameInfo)
                {
                    // A slot with null or empty text is forced to NO, so no enabled slot goes out
                    // without text; slots that have text keep their own enable value.
                    if (string.IsNullOrEmpty(temp.OSDNameText))
                    {
                        temp.OSDNameEnable = OSDNameEnableEnum.NO;
                    }
                }
            }
            requestMsg = Serializer.SerializeToXml(entity);
            requestMsg = GetContentXml(requestMsg);

            // The full request XML is logged at debug level before the call.
            LogService.Debug("IVS_OCX_SetDeviceConfig:" + requestMsg);
            int rtn = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(21, cameraCode, requestMsg));
            if (rtn != 0)
            {
                throw new IVSException(rtn.ToString(), "");
            }
        }


        public DeviceEntity GetMainDeviceDetail(string devCode, string domainCode)
        {
            // Configuration type 25 is queried with the device code and an empty string as the
            // third argument; the device is read from the DevInfo child.
            var source = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(25, devCode, string.Empty));
            OcxResult result = ProcessOcxResponseMsg(source);
            if (result.ResultCode != "0")
            {
                LogService.Debug(string.Format("Search Main Device Detail Error! Result Code:{0}", result.ResultCode));
                throw new IVSException(result.ResultCode, "");
            }
            var device = Serializer.DeserializeToEntity<DeviceEntity>(result.BodyXmlNode.SelectSingleNode("DevInfo"));

            return device;
        }

        public void RefreshCameraList()
        {
            try
            {
                // Any exception from the refresh is logged and swallowed, so callers get no signal
                // when the refresh fails.
                InvokeOcxMethod(sdk => sdk.IVS_OCX_RefreshCameraList());
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// 获取集群列表
        /// </summary>
        /// <param name="domainCode"></param>
        /// <returns></returns>
        public List<ClusterEntity> GetClusterList(string domainCode)
        {
            // This GetEntityList overload takes a parameterless delegate, so the cluster list is
            // fetched in one request without paging; the domain code is formatted straight into
            // the Content element.
            Func<string> action = delegate
            {
                string requestMsg = string.Format("<Content><DomainCode>{0}</DomainCode></Content>", domainCode);

                var ocxMsg = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetClusterList(requestMsg));

                return ocxMsg;
            };

            var list = GetEntityList<ClusterEntity>(action, "ClusterList").ToList();

            return list;
        }

        /// <summary>
        /// 获取CG 列表
        /// </summary>
        /// <param name="domainCode"></param>
        /// <param name="clusterCode"></param>
        public List<ClusterCgEntity> LoadClusterCgList(string domainCode, string clusterCode)
        {
            string requestXml = string.Format("<Content><DomainCode>{0}</DomainCode><ClusterCode>{1}</ClusterCode></Content>", domainCode, clusterCode);
            var source = InvokeOcxMethod(sdk => sdk.IVS_OCX_QueryClusterCgList(requestXml));
            OcxResult result = ProcessOcxResponseMsg(source);
            // Only the presence of the body and of the CGList node is checked here; when either is
            // absent an empty list is returned.
            if (result.BodyXmlNode == null)
            {
                return new List<ClusterCgEntity>();
            }
            XmlNode cgListXmlNode = result.BodyXmlNode.SelectSingleNode("CGList");
            if (cgListXmlNode == null)
            {
                return new List<ClusterCgEntity>();
            }
            return Serializer.DeserializeToList<ClusterCgEntity>(cgListXmlNode);
        }

        /// <summary>
        /// 查询CG 告警信息信息
        /// </summary>
        /// <param name="domainCode"></param>
        /// <param name="nvrCode"></param>
        /// <returns></returns>
        public List<NvrIoEntity> QueryNvrIo(string domainCode, string nvrCode)
        {
            var source = InvokeOcxMethod(sdk => sdk.IVS_OCX_QueryNvrIO(domainCode, nvrCode));

            OcxResult result = ProcessOcxResponseMsg(source);

            // DI entries are tagged In and DO entries Out, then appended in that order. Example:
            // two DIs and one DO give a three-item list whose first two items are In. With no
            // body, or with neither node, the list stays empty.
            var nvrIoEntityList = new List<NvrIoEntity>();

            if (result.BodyXmlNode != null)
            {
                var diListNode = result.BodyXmlNode.SelectSingleNode("DIList");

                if (diListNode != null)
                {
                    var diList = Serializer.DeserializeToList<NvrInEntity>(diListNode);

                    diList.ForEach(p => p.IoType = NvrIoTypeEnum.In); 

                    nvrIoEntityList.AddRange(diList);
                }

                var doListNode = result.BodyXmlNode.SelectSingleNode("DOList");

                if (doListNode != null)
                {
                    var doList = Serializer.DeserializeToList<NvrOutEntity>(doListNode);

                    doList.ForEach(p => p.IoType = NvrIoTypeEnum.Out);

                    nvrIoEntityList.AddRange(doList);
                }
            }

            // Runs after both lists are merged so the domain code reaches DI and DO entries alike.
            nvrIoEntityList.ForEach(p => p.DomainCode = domainCode);

            return nvrIoEntityList;
        }

        /// <summary>
        /// 设置CG 告警信息信息
        /// </summary>
        /// <param name="domainCode"></param>
        /// <param name="content"></param>
        public void SetNvrIo(string domainCode, string content)
        {
            // The content string is passed through unchanged; a non-zero return is thrown as an
            // IVSException built from the integer code.
            int ret = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetNvrIO(domainCode, content));

            if (ret != 0)
            {
                //set nvr i/o info fail 
                throw new IVSException(ret, "");
            }

            return;
        }

        /// <summary>
        /// 上报设备业务列表
        /// </summary>
        /// <param name="ServiceIndex"></param>
        /// <param name="GroupList"></param>
        /// <returns></returns>
        public bool SendDeviceGroupList(int ServiceIndex, List<DeviceGroupEntity> GroupList)
        {
            LogService.Debug(string.Format("SendDeviceGroupList send request"));
            // The service type is fixed at 1 for group lists, and group-sum is the list count.
            // Names are XML-escaped; codes go in as they are.
            string pServiceRequestXml = string.Format("<body><service-type>{0}</service-type><grouplist><group-sum>{1}</group-sum>", 1, GroupList.Count);
            StringBuilder sb = new StringBuilder();
            sb.Append(pServiceRequestXml);

            string strOneDevGrpItem = string.Empty;
            // Each group becomes one group element. SecurityElement.Escape turns characters such
            // as & and < into entities, so a name like A&B is sent as A&amp;B. Example: two groups
            // give group-sum 2 followed by two group elements, closed by grouplist and body.
            foreach (DeviceGroupEntity dev in GroupList)
            {
                strOneDevGrpItem = string.Empty;
                //<group><group-code></group-code><group-name></group-name><parent-group-code></parent-group-code></group>
                strOneDevGrpItem = string.Format(
                    "<group><group-code>{0}</group-code><group-name>{1}</group-name><parent-group-code>{2}</parent-group-code></group>", dev.GroupCode, System.Security.SecurityElement.Escape(dev.GroupName), dev.ParentCode);
                sb.Append(strOneDevGrpItem);
            }

            sb.Append("</grouplist></body>");
            // This body's declaration names utf-8; the two device senders below declare GB2312.
            string strRequestXml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + sb.ToString();
            // The reply goes back under the caller's service index; a non-zero return gives false
            // rather than an exception.
            int ret = InvokeOcxMethod(sdk => sdk.IVS_OCX_SendNetKeyBoardServiceResponse((uint)ServiceIndex, strRequestXml));
            if (ret != 0)
                return false;
            return true;
        }


        /// <summary>
        /// Sends camera details as service type 3: device-sum is the list count, and each camera
        /// adds one device element with its code, escaped name, type and group ID.
        /// </summary>
        public bool SendDeviceList(int ServiceIndex, List<VideoInChanInfo> CameraList)
        {
            LogService.Debug(string.Format("SendDeviceList send request"));
            string pServiceRequestXml = string.Format("<body><service-type>{0}</service-type><devicelist><device-sum>{1}</device-sum>", 3, CameraList.Count);
            StringBuilder sb = new StringBuilder();
            sb.Append(pServiceRequestXml);

            string strOneDevGrpItem = string.Empty;
            foreach (VideoInChanInfo dev in CameraList)
            {
                strOneDevGrpItem = string.Empty;
                //<device><device-code></device-code><device-name></device-name><device-type></device-type><group-code></group-code></device>
                strOneDevGrpItem = string.Format(
                    "<device><device-code>{0}</device-code><device-name>{1}</device-name><device-type>{2}</device-type><group-code>{3}</group-code></device>", dev.CameraCode,System.Security.SecurityElement.Escape(dev.CameraName),dev.CameraType,dev.GroupID);
                sb.Append(strOneDevGrpItem);
            }

            sb.Append("</devicelist></body>");
            // The device list is declared GB2312 and sent under the same service index the caller
            // supplied.
            string strRequestXml = "<?xml version=\"1.0\" encoding=\"GB2312\"?>" + sb.ToString();
            int ret = InvokeOcxMethod(sdk => sdk.IVS_OCX_SendNetKeyBoardServiceResponse((uint)ServiceIndex, strRequestXml));
            if (ret != 0)
                return false;
            return true;
        }

        /// <summary>
        /// 发送设备状态
        /// </summary>
        /// <param name="ServiceIndex"></param>
        /// <param name="CameraList"></param>
        /// <returns></returns>
        public bool SendDeviceStatus(int ServiceIndex, List<VideoInChanInfo> CameraList)
        {
            LogService.Debug(string.Format("SendDeviceList send request"));
            string pServiceRequestXml = string.Format("<body><service-type>{0}</service-type><devicelist><device-sum>{1}</device-sum>", 5, CameraList.Count);
            StringBuilder sb = new StringBuilder();
            sb.Append(pServiceRequestXml);

            string strOneDevGrpItem = string.Empty;
            foreach (VideoInChanInfo dev in CameraList)
            {
                strOneDevGrpItem = string.Empty;
                //<device><device-code></device-code><device-status></device-status></device>
                strOneDevGrpItem = string.Format(
                    "<device><device-code>{0}</device-code><device-status>{1}</device-status></device>", dev.CameraCode, dev.IsOnline);
                sb.Append(strOneDevGrpItem);
            }

            sb.Append("</devicelist></body>");
            string strRequestXml = "<?xml version=\"1.0\" encoding=\"GB2312\"?>" + sb.ToString();
            // As in the other senders, a non-zero OCX return gives false.
            int ret = InvokeOcxMethod(sdk => sdk.IVS_OCX_SendNetKeyBoardServiceResponse((uint)ServiceIndex, strRequestXml));
            if (ret != 0)
                return false;
            return true;
        }
    }
}
