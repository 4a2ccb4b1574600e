/*
 * Wraps calls to the OCX control for domain routes, configuration, channel info, password
 * strength, skin, version, help URLs and AES encoding. Most calls follow one pattern: build an XML
 * request, run the OCX method through the inherited InvokeOcxMethod, parse the reply with
 * ProcessOcxResponseMsg into an OcxResult, throw IVSException carrying ResultCode when it is not
 * "0", then deserialize or read one node of BodyXmlNode. Methods that return int pass the OCX
 * return code straight back without checking it. The class keeps no state of its own; each call
 * queries the control afresh.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Xml;

namespace JALLATIX.CU.CommonService.Common
{
    public class CommonServices : ServiceBase
    {

        /// <summary>
        /// 当前域
        /// </summary>
        public static DomainEntity CurrentDomain
        {
            get
            {
                // Each read of this property builds a new CommonServices instance and re-queries
                // the domain route from the OCX, so the result is not cached between reads.
                var domainList = new CommonServices().GetEntityList<DomainEntity>(() => InvokeOcxMethod(ocx => ocx.IVS_OCX_GetDomainRoute()), "DomainRoutes", true);
                // The local domain is the route entry whose IsLocalDomain is the string "1". The
                // property yields null when no entry matches or the list is empty.
                return domainList.FirstOrDefault(p => p.IsLocalDomain == "1");
            }
        }

        /// <summary>
        /// 当前登录域下的所有域列表
        /// </summary>
        public static List<DomainEntity> GetDomainList()
        {
            // Same query as CurrentDomain, but returns every route instead of filtering for the
            // local one.
            var domainList = new CommonServices().GetEntityList<DomainEntity>(() => InvokeOcxMethod(ocx => ocx.IVS_OCX_GetDomainRoute()), "DomainRoutes", true);
            return domainList.ToList();
        }

        /// <summary>
        /// 获取配置信息
        /// </summary>
        public ConfigEntity GetConfigInfo(string configType, string configName = null, string cameraCode = null)
        {
            // The fragments are joined as raw text and wrapped by GetContentXml. A null configName
            // still produces an empty ConfigName element, because string.Format writes null as an
            // empty string.
            string requestMsg = string.Format("<ConfigType>{0}</ConfigType>", configType);
            requestMsg += string.Format("<ConfigName>{0}</ConfigName>", configName);
            // CameraCode is optional: with null it is left out of the request entirely rather than
            // sent empty.
            if (cameraCode != null)
            {
                requestMsg += string.Format("<CameraCode>{0}</CameraCode>", cameraCode);
            }
            requestMsg = GetContentXml(requestMsg);
            string responseMsg = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetConfigInfo(requestMsg));
            OcxResult ocxResult = ProcessOcxResponseMsg(responseMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }
            // The whole body node, not a named child, is deserialized into ConfigEntity.
            ConfigEntity ConfigEntity = Serializer.DeserializeToEntity<ConfigEntity>(ocxResult.BodyXmlNode.OuterXml);
            return ConfigEntity;
        }


        /// <summary>
        /// 获得视频通道的基本信息
        /// </summary>
        /// <param name="cameraCode">摄像机编码/通道编码</param>
        /// <returns>视频通道的基本信息</returns>
        public static VideoChannelBasicInfo GetVideoInChanInfo(string cameraCode, string nvrCode)
        {
            // A code that already holds a CameraList XML fragment is not sent to the OCX. It is
            // logged, and a stub is returned that uses the input as both code and name, with an
            // empty NVR code.
            if (cameraCode.Contains("<Content><CameraList>"))
            {
                EIVS.CoreService.LogService.Error("GetVideoInChanInfo ： " + cameraCode);
                return new VideoChannelBasicInfo() { CameraCode = cameraCode, RealCameraName = cameraCode, NVRCode = string.Empty };
            }
            string responseMsg = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetDeviceConfig
                ((int)Enums.DeviceConfigType.VideoInChan, cameraCode, nvrCode));
            OcxResult ocxResult = ProcessOcxResponseMsg(responseMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }
            // The entity comes from the VideoInChanInfo child of the body, not from the body
            // itself.
            return Serializer.DeserializeToEntity<VideoChannelBasicInfo>(ocxResult.BodyXmlNode.SelectSingleNode("VideoInChanInfo"));
        }

        /// <summary>
        /// 获取截图配置
        /// </summary>
        public CaptureConfigEntity GetCaptureConfig()
        {
            // Returns the shared capture settings held by ServiceBase; no OCX call is made.
            return ServiceBase.CaptureConfig;
        }
        #region 具体应用加密解密算法
        /// <summary>
        /// The plain text and key go unchanged to the OCX. This call and the three that follow use
        /// the NoLog invoker instead of InvokeOcxMethod.
        /// </summary>
        public static string Aes256CbcEncodeEx(string pPlain, string kmckey)
        {
            return InvokeOcxMethodNoLog(ocx => ocx.IVS_OCX_Aes256CbcEncodeEx(pPlain, kmckey));
        }

        public static string Aes256CbcDecodeEx(string pCipher, string kmckey)
        {
            return InvokeOcxMethodNoLog(ocx => ocx.IVS_OCX_Aes256CbcDecodeEx(pCipher, kmckey));
        }
        #endregion

        /// <summary>
        /// 设置当前语言
        /// </summary>
        public static void SetLanguage(string language)
        {
            int ret = InvokeOcxMethod(ocx => ocx.IVS_OCX_SetLanguage(language));
        }

        public PWDStrength GetPWDStrength(string pPWD)
        {
            string responseMsg = InvokeOcxMethodNoLog(ocx => ocx.IVS_OCX_GetPWDStrength(pPWD));
            OcxResult ocxResult = ProcessOcxResponseMsg(responseMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }
            XmlNode pwdNode = ocxResult.BodyXmlNode.SelectSingleNode("PWDStrength");
            // Enum.Parse accepts either a member name or its numeric value from the PWDStrength
            // text. Any other text throws ArgumentException.
            var pwdStrength = (PWDStrength)System.Enum.Parse(typeof(PWDStrength), pwdNode.InnerText);
            return pwdStrength;
        }


        /// <summary>
        /// 设置皮肤
        /// </summary>
        /// <param name="skinid">皮肤ID</param>
        public static void SetSkin(int skinid)
        {
            // Any failure in setting the skin is logged and swallowed, so callers never see an
            // exception from this method.
            try
            {
                var ret = InvokeOcxMethod(ocx => ocx.IVS_OCX_SetSkin((uint)skinid));
            }
            catch (System.Exception ex)
            {
                LogService.Error("SetSkin Error", ex);
            }
        }

        /// <summary>
        /// 获取上次登录本客户端的信息，上次登录信息，上次登录的主域IP地址，上次登录主域的登录用户名
        /// </summary>
        public LastLoginInfoEntity GetLastLoginInfo()
        {
            string responseMsg = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetLastLoginInfo());
            OcxResult ocxResult = ProcessOcxResponseMsg(responseMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }
            var model = Serializer.DeserializeToEntity<LastLoginInfoEntity>(ocxResult.BodyXmlNode.SelectSingleNode("LastLoginInfo"));
            return model;
        }

        /// <summary>
        /// 获取平台软件版本号
        /// </summary>
        /// <returns>版本号</returns>
        public string GetPlatVersionInfo()
        {
            string responseMsg = InvokeOcxMethod(sdk => sdk.IVS_OCX_QueryPlatformVersion());
            OcxResult ocxResult = ProcessOcxResponseMsg(responseMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }
            // A successful reply without a VersionInfo node yields an empty string, while a
            // non-zero result code throws.
            string info = "";
            XmlNode versionNode = ocxResult.BodyXmlNode.SelectSingleNode("VersionInfo");
            if (versionNode != null)
            {
                info = versionNode.InnerText;
            }
            return info;
        }

        /// <summary>
        /// 查询服务端操作平台的类型
        /// </summary>
        public string GetPlatformType(string domainCode)
        {
            string responseMsg = InvokeOcxMethod(ocx => ocx.IVS_OCX_GetPlatformType(domainCode));
            OcxResult ocxResult = ProcessOcxResponseMsg(responseMsg);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }
            // As with the version query, a missing PlatformType node gives an empty string rather
            // than an error.
            string info = "";
            XmlNode node = ocxResult.BodyXmlNode.SelectSingleNode("PlatformType");
            if (node != null)
            {
                info = node.InnerText;
            }
            return info;
        }

        /// <summary>
        /// Public static entry to the inherited response parser, so callers that invoke the OCX
        /// themselves can get an OcxResult.
        /// </summary>
        public static OcxResult ParseOcxResultMsg(string responseMsg)
        {
            return ProcessOcxResponseMsg(responseMsg);
        }

        /// <summary>
        /// 设置预览是否采用渐进式传输
        /// </summary>
        /// <param name="progressionTransmit">是否采用渐进式传输</param>
        public int IVS_OCX_SetProgressionTransmit(bool progressionTransmit, string domainCode)
        {
            // The OCX return code is handed back unchecked; callers must test it themselves.
            return InvokeOcxMethod(ocx => ocx.IVS_OCX_SetProgressionTransmit(progressionTransmit, domainCode));
        }

        /// <summary>
        /// 查询图片是否加密标志
        /// </summary>
        public int QueryImageEncryptEnableFlag()
        {
            return InvokeOcxMethod(ocx => ocx.IVS_OCX_QueryImageEncryptEnableFlag());
        }

        /// <summary>
        /// 修改或配置图片是否加密标志
        /// </summary>
        public int ModifyImageEncryptEnableFlag(int isEnabled)
        {
            return InvokeOcxMethod(ocx => ocx.IVS_OCX_ModifyImageEncryptEnableFlag(isEnabled));
        }

        /// <summary>
        /// 获取帮助文件URL
        /// </summary>
        /// <returns>帮助URL</returns>
        public static string GetHelpFileUrl(string pReqXml)
        {
            string strInfo = string.Empty;
            // Unlike the other calls, this one goes to IVSSdk.OcxInstance directly rather than
            // through InvokeOcxMethod. The request XML is passed through as given.
            string responseXml = IVSSdk.OcxInstance.IVS_OCX_GetHelpFileUrl(pReqXml);
            OcxResult ocxResult = ProcessOcxResponseMsg(responseXml);
            if (ocxResult.ResultCode != "0")
            {
                throw new IVSException(ocxResult.ResultCode, "");
            }
            // Only the HttpURL text is returned. A successful reply without that node gives an
            // empty string.
            XmlNode linkNode = ocxResult.BodyXmlNode.SelectSingleNode("HttpURL");
            if (linkNode != null)
            {
                strInfo = linkNode.InnerText;
            }
            return strInfo;
        }
        #region 公共服务的加密解密调用
        /// <summary>
        /// Takes only the plain text; no key argument is passed to the OCX here, unlike
        /// Aes256CbcEncodeEx.
        /// </summary>
        public static string Aes256CbcEncode(string pPlain)
        {
            return InvokeOcxMethodNoLog(ocx => ocx.IVS_OCX_Aes256CbcEncode(pPlain));
        }
        #endregion
    }
}
