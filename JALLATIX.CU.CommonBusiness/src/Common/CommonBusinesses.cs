/*
 * A thin business layer in which every method hands its arguments unchanged to another service and
 * returns that service's result. Instance methods go through a CommonServices object that each
 * CommonBusinesses instance creates for itself. Static methods call CommonServices' static members
 * or ServiceBase directly, so they need no instance. SetOcxLocalPath is the only method that does
 * more than one call: it pushes the record parameters, the capture configuration and the alarm
 * configuration held in ServiceBase out to the local controls, in that order.
 */
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonService.Common;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

using JALLATIX.CU.Entity.DTO.Device;
using System.Collections.Generic;

namespace JALLATIX.CU.CommonBusiness.Common
{
    public class CommonBusinesses
    {
        /// <summary>
        /// Created once per CommonBusinesses instance and used only by the instance methods; the
        /// static methods below never touch it.
        /// </summary>
        CommonServices commonServices = new CommonServices();

        #region 设置OCX文件路径
        /// <summary>
        /// 设置OCX文件路径
        /// </summary>
        public static void SetOcxLocalPath()
        {
            // The record parameters and the capture configuration are passed as the objects
            // ServiceBase already holds, with no conversion.
            ServiceBase.SetRecordLocalParam(ServiceBase.RecordLocalParam);
            ServiceBase.SetCaptureLocalConfig(ServiceBase.CaptureConfig);
            // A new CommonAlarmService is built on every call rather than kept, so nothing from it
            // outlives this method.
            CommonAlarmService alarmService = new CommonAlarmService();
            // The alarm settings go over as XML text: ServiceBase.AlarmLocalConfig is serialized
            // as a LocalAlarmContentObjectEntity before it is handed to SetLocalAlarmOcx.
            alarmService.SetLocalAlarmOcx(Serializer.SerializeToXml<LocalAlarmContentObjectEntity>(ServiceBase.AlarmLocalConfig));
        }
        #endregion

        #region 获取通用配置信息

        /// <summary>
        /// 获取通用配置信息
        /// </summary>
        /// <param name="configType">类型</param>
        /// <param name="configName">名称</param>
        /// <param name="deviceCode">设备编码</param>
        public ConfigEntity GetConfigInfo(string configType, string configName, string deviceCode)
        {
            return commonServices.GetConfigInfo(configType, configName, deviceCode);
        }

        #endregion

        #region 取得当前域的域编码
        /// <summary> 
        /// share/export static variable over CommonService,CommonBusiness layer,
        /// caution:every app domian has its default share value.
        /// </summary>
        public static DomainEntity CurrentDomain
        {
            get
            {
                // Reads CommonServices' static value on every access and keeps no copy, so all
                // callers in the same app domain see the same domain.
                return CommonServices.CurrentDomain;
            }
        }


        public static List<DomainEntity> GetDomainList()
        {
            // Static pass-through; the list comes back exactly as CommonServices returns it.
            return CommonServices.GetDomainList();
        }
        #endregion

        #region 获取平台图像处理状态
        /// <summary>
        /// 获取平台图像处理状态
        /// </summary>
        public CaptureConfigEntity GetCaptureConfig()
        {
            return commonServices.GetCaptureConfig();
        }
        #endregion

        #region Aes256Cbc加密
        /// <summary>
        /// Aes256加密
        /// </summary>
        public static string Aes256CbcEncodeEx(string pCipher,string kmckey)
        {
            // The text and the key are both passed through unchanged, and the result comes back as
            // a string.
            return CommonServices.Aes256CbcEncodeEx(pCipher, kmckey);
        }
        #endregion

        #region Aes256Cbc解密
        /// <summary>
        ///  Aes256解密
        /// </summary>
        public static string Aes256CbcDecodeEx(string pCipher, string kmckey)
        {
            return CommonServices.Aes256CbcDecodeEx(pCipher, kmckey);
        }

        #endregion

        #region 设置语言

        /// <summary>
        /// 设置语言
        /// </summary>
        /// <param name="language"></param>
        public static void SetLanguage(string language)
        {
            // The language is changed through CommonServices' static state, so it applies to the
            // whole app domain rather than to one instance.
            CommonServices.SetLanguage(language);
        }
        #endregion

        #region 获取密码强度
        /// <summary>
        /// 获取密码强度
        /// </summary>
        /// <param name="pPWD"></param>
        public PWDStrength GetPWDStrength(string pPWD)
        {
            return commonServices.GetPWDStrength(pPWD);
        }
        #endregion

        #region 设置换肤（播放器专用）

        /// <summary>
        /// 设置换肤
        /// </summary>
        /// <param name="skinid"></param>
        public static void SetSkin(int skinid)
        {
            CommonServices.SetSkin(skinid);
        }
        #endregion

        /// <summary>
        /// 刷新网络配置
        /// </summary>
        public static void RefreshLocalNetworkConfig()
        {
            // Goes to ServiceBase instead of CommonServices, which is why it is static.
            ServiceBase.RefreshNetworkConfig();
        }

        #region 查询视频输入通道详情
        /// <summary>
        /// 查询视频输入通道详情
        /// </summary>
        /// <param name="cameraCode">摄像机编码</param>
        /// <param name="nvrCode">NVR编码</param>
        /// <returns></returns>
        public VideoChannelBasicInfo GetVideoInChanInfo(string cameraCode, string nvrCode)
        {
            // An instance method that still calls the static CommonServices.GetVideoInChanInfo, so
            // the commonServices field plays no part in it.
            return CommonServices.GetVideoInChanInfo(cameraCode, nvrCode);
        }
        #endregion


        #region 获取上次登录信息
        /// <summary>
        /// 获取上次登录信息
        /// </summary>
        /// <returns></returns>
        public LastLoginInfoEntity GetLastLoginInfo()
        {
            return commonServices.GetLastLoginInfo();
        }
        #endregion

        /// <summary>
        /// 获取平台版本信息
        /// </summary>
        /// <returns></returns>
        public string GetPlatVersionInfo()
        {
            return commonServices.GetPlatVersionInfo();
        }

        /// <summary>
        /// 获取平台类型
        /// </summary>
        /// <param name="domainCode"></param>
        /// <returns></returns>
        public string GetPlatformType(string domainCode)
        {
            return commonServices.GetPlatformType(domainCode);
        }

        #region 解析OCX入参

        /// <summary>
        /// 解析OCX入参
        /// </summary>
        /// <param name="responseMsg"></param>
        /// <returns></returns>
        public static OcxResult ParseOcxResultMsg(string responseMsg)
        {
            // The response text is parsed by CommonServices; any failure comes from there, because
            // this method adds no checks.
            return CommonServices.ParseOcxResultMsg(responseMsg);
        }

        #endregion

        #region 设置传输进度条开关
        /// <summary>
        /// 设置传输进度条开关
        /// </summary>
        /// <param name="progressionTransmit"></param>
        /// <param name="domainCode"></param>
        /// <returns></returns>
        public int IVS_OCX_SetProgressionTransmit(bool progressionTransmit, string domainCode)
        {
            // The integer result code is returned unchanged, so callers must read it themselves.
            return commonServices.IVS_OCX_SetProgressionTransmit(progressionTransmit, domainCode);
        }
        #endregion


        #region 获取视频图像加密开关
        /// <summary>
        /// 获取视频图像加密开关
        /// </summary>
        /// <returns></returns>
        public int QueryImageEncryptEnableFlag()
        {
            // The flag is returned as an int exactly as the service gives it, not as a bool.
            return commonServices.QueryImageEncryptEnableFlag();
        }
        #endregion

        #region 修改视频图像加密开关
        /// <summary>
        /// 修改视频图像加密开关
        /// </summary>
        /// <param name="isEnabled"></param>
        /// <returns></returns>
        public int ModifyImageEncryptEnableFlag(int isEnabled)
        {
            return commonServices.ModifyImageEncryptEnableFlag(isEnabled);
        }
        #endregion

        /// <summary>
        /// 拼接帮助文件
        /// </summary>
        /// <param name="pReqXml"></param>
        /// <returns></returns>
        public static string GetHelpFileUrl(string pReqXml)
        {
            // The request XML is forwarded untouched, and the URL built from it is returned as is.
            return CommonServices.GetHelpFileUrl(pReqXml);
        }

        #region Aes256Cbc加密
        /// <summary>
        /// Aes256加密
        /// </summary>
        public static string Aes256CbcEncode(string pCipher)
        {
            // The single-argument form passes no key, unlike Aes256CbcEncodeEx above.
            return CommonServices.Aes256CbcEncode(pCipher);
        }
        #endregion
    }
}
