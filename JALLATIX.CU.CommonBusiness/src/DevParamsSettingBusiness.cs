/*
 * Reads and saves a camera's device parameters (stream, imaging, masking, privacy, PTZ, alarm in
 * and out, FEC, audio, snapshot, serial and unified access code settings), mostly by forwarding to
 * a DevParamsSettingService instance held in a field. Several read methods adjust the service's
 * result before returning it, either by writing the requested code onto it or by filling in
 * display names for stream entries. Before several saves, the incoming entity is rebuilt through
 * the reflection-based Copy helper, so the service receives a new top-level object rather than the
 * caller's instance. Some of those saves copy nested entities one level further.
 * Intelligent-analysis rules bypass the service and go as request messages through the NssService
 * singleton, and channel listing is delegated to DeviceManageBusiness.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.CU.CommonService.Intelligent;
using JALLATIX.CU.CommonBusiness.Device;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness
{
    using JALLATIX.EIVS.CoreService.Extensions;

    /// <summary>
    /// Keeps no per-camera state of its own; the camera, device or channel is named by a code
    /// argument on each call.
    /// </summary>
    public class DevParamsSettingBusiness
    {
        /// <summary>
        /// Created per instance of this class, so each DevParamsSettingBusiness works through its
        /// own service object; most public methods end in a single call on it.
        /// </summary>
        DevParamsSettingService devParaSetService = new DevParamsSettingService();
        /// <summary>
        /// Used only by GetChannelInfoList.
        /// </summary>
        DeviceManageBusiness deviceManageBusiness = new DeviceManageBusiness();

        #region 基本信息

        /// <summary>
        /// 保存视频头信息
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="videoEntity"></param>
        public void SaveVedioInfo(string cameraCode, VideoChannelBasicInfo videoEntity)
        {
            // Copy fills this fresh entity from the caller's one by matching public property
            // names, so the service gets a separate top-level object; nested reference-typed
            // properties are still shared because the copy is shallow.
            var newVideoEntity = new VideoChannelBasicInfo();
            Copy<VideoChannelBasicInfo, VideoChannelBasicInfo>(videoEntity, ref newVideoEntity);
            devParaSetService.SaveVedioInfo(cameraCode, newVideoEntity);
        }
        #endregion

        #region 码流参数

        /// <summary>
        /// 获取码流参数信息
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="nvrCode"></param>
        /// <returns></returns>
        public CameraStreamInfoEntity GetStreamInfoList(string cameraCode, string nvrCode)
        {
            var cameraEntity = devParaSetService.GetStreamInfoList(cameraCode, nvrCode);

            //添加码流名称
            if (null != cameraEntity && cameraEntity.StreamInfoList != null)
            {
                // StreamType is cast to Enum so the FindResource extension can supply a display
                // name for it, which is written onto each stream entry in place; the null checks
                // above let a missing entity or stream list pass through unchanged.
                cameraEntity.StreamInfoList.ForEach(n => n.StreamName = ((Enum)n.StreamType).FindResource(true));
            }
            return cameraEntity;
        }

        /// <summary>
        /// 保存设备码流参数信息
        /// </summary>
        /// <param name="cameraEntity"></param>
        /// <param name="cameraCode"></param>
        public void SaveStreamInfoList(CameraStreamInfoEntity cameraEntity, string cameraCode)
        {
            // CameraCode comes from the parameter, so any code carried by the incoming entity is
            // replaced; only StreamNum and the two variable-rate values are carried over at top
            // level, and the stream list is rebuilt below.
            var cameraStreamInfo = new CameraStreamInfoEntity()
            {
                CameraCode = cameraCode,
                StreamNum = cameraEntity.StreamNum,
                VariableBitRate = cameraEntity.VariableBitRate,
                VariableFrameRate = cameraEntity.VariableFrameRate,
                StreamInfoList = new List<StreamEntity>()
            };

            // Each stream entry is shallow-copied into a new StreamEntity; inserting at index i
            // into a list filled in order keeps the source order. StreamInfoList must be non-null,
            // otherwise reading Count throws.
            for (int i = 0; i < cameraEntity.StreamInfoList.Count; i++)
            {
                var streamInfo = new StreamEntity();
                Copy<StreamEntity, StreamEntity>(cameraEntity.StreamInfoList[i], ref streamInfo);
                cameraStreamInfo.StreamInfoList.Insert(i, streamInfo);
            }
            devParaSetService.SaveStreamInfoList(cameraStreamInfo);
        }

        #endregion

        #region 图像增强

        /// <summary>
        /// 获取图像基本信息
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="nvrCode"></param>
        /// <returns></returns>
        public ImagingEntity GetImagingInfo(string cameraCode, string nvrCode)
        {
            return devParaSetService.GetImagingInfo(cameraCode, nvrCode);
        }

        /// <summary>
        /// 保存图像基本信息
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <param name="pImagingInfo"></param>
        public void SaveImagingInfo(ImagingEntity pImagingInfo, string pCameraCode)
        {
            // Only BasicInfo is copied into the new entity; every other property of the entity
            // sent to the service keeps whatever the ImagingEntity constructor gives it, so
            // settings such as BacklightInfo on pImagingInfo are not passed along by this method.
            var entity = new ImagingEntity();
            var bas = new ImagingBasicEntity();
            Copy(pImagingInfo.BasicInfo, ref bas);
            entity.BasicInfo = bas;

            devParaSetService.SaveImagingInfo(entity, pCameraCode);
            LogService.Debug(string.Format("Save Image Basic Info end. Test2 ##!"));
        }

        #endregion

        #region 视频遮盖

        /// <summary>
        /// 获取视频遮盖
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <param name="nvrCode"></param>
        /// <returns></returns>
        public VideoHideEntity GetVideoBlockInfo(string pCameraCode, string nvrCode)
        {
            // The requested camera code is written onto the returned entity, so callers get it
            // back whatever the service filled in; the service result must be non-null for this
            // assignment to work.
            var videoHideEntity = devParaSetService.GetVideoBlockInfo(pCameraCode, nvrCode);
            videoHideEntity.CameraCode = pCameraCode;
            return videoHideEntity;
        }

        /// <summary>
        /// 保存视频遮盖
        /// </summary>
        /// <param name="videoHideInfo"></param>
        public void SaveVideoBlockInfo(VideoHideEntity videoHideInfo)
        {
            // A missing area list is replaced by an empty one before saving, so the service is
            // handed a list rather than null.
            if (videoHideInfo.AreaInfoList == null)
            {
                videoHideInfo.AreaInfoList = new List<AreaInfo>();
            }
            devParaSetService.SaveVideoBlockInfo(videoHideInfo);
        }

        #endregion

        #region 视频隐私保护

        /// <summary>
        /// 获取隐私保护
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <param name="nvrCode"></param>
        /// <param name="IsHWSDK"></param>
        /// <returns></returns>
        public VideoMaskEntity GetPrivacyProtectInfo(string pCameraCode, string nvrCode, bool IsHWSDK = false)
        {
            // IsHWSDK is forwarded unchanged. As with the video block read, the caller's camera
            // code is stamped onto the result, which must be non-null.
            var videoPrivacyProtectEntity = devParaSetService.GetPrivacyProtectInfo(pCameraCode, nvrCode, IsHWSDK);
            videoPrivacyProtectEntity.CameraCode = pCameraCode;
            return videoPrivacyProtectEntity;
        }

        /// <summary>
        /// 保存隐私保护
        /// </summary>
        /// <param name="videoMaskInfo"></param>
        /// <param name="isHWSDK"></param>
        public void SavePrivacyProtectInfo(VideoMaskEntity videoMaskInfo, bool isHWSDK = false)
        {
            // Same null-to-empty rule for the area list as SaveVideoBlockInfo, applied before the
            // isHWSDK flag is forwarded.
            if (videoMaskInfo.AreaInfoList == null)
            {
                videoMaskInfo.AreaInfoList = new List<AreaInfo>();
            }
            devParaSetService.SavePrivacyProtectInfo(videoMaskInfo, isHWSDK);
        }

        #endregion

        #region 云台配置

        /// <summary>
        /// 获取云台信息
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="nvrCode"></param>
        /// <returns></returns>
        public PTZEntity GetPTZInfo(string cameraCode, string nvrCode)
        {
            return devParaSetService.GetPTZInfo(cameraCode, nvrCode);
        }

        /// <summary>
        /// 保存云台信息
        /// </summary>
        /// <param name="PTZInfo"></param>
        /// <param name="pCameraCode"></param>
        public void SavePTZInfo(PTZEntity PTZInfo, string pCameraCode)
        {
            // Passed through without copying, unlike the stream and imaging saves, so the service
            // receives the caller's own entity.
            devParaSetService.SavePTZInfo(PTZInfo, pCameraCode);
        }
        #endregion

        #region 告警输入配置

        /// <summary>
        /// 获取告警输入配置
        /// </summary>
        /// <param name="alarmInCode"></param>
        /// <returns></returns>
        public AlarmInChanEntity GetAlarmInChanInfo(string alarmInCode)
        {
            // The alarm input code passed in is written onto the returned entity, so callers do
            // not depend on the service filling it.
            var alarmInChanInfo = devParaSetService.GetAlarmInChanInfo(alarmInCode);
            alarmInChanInfo.AlarmInCode = alarmInCode;
            return alarmInChanInfo;
        }

        /// <summary>
        /// 保存告警输入配置
        /// </summary>
        /// <param name="alarmInChanInfo"></param>
        public void SaveAlarmInChanInfo(AlarmInChanEntity alarmInChanInfo)
        {
            // Forwarded as received, with no copy and no code stamping.
            devParaSetService.SaveAlarmInChanInfo(alarmInChanInfo);
        }
        #endregion

        #region 告警输出配置

        /// <summary>
        /// 获取告警输出配置
        /// </summary>
        /// <param name="alarmOutCode"></param>
        /// <returns></returns>
        public AlarmOutChanEntity GetAlarmOutChanInfo(string alarmOutCode)
        {
            // Mirrors GetAlarmInChanInfo for outputs: the requested code is stamped onto the
            // service's result.
            var alarmOutChanInfo = devParaSetService.GetAlarmOutChanInfo(alarmOutCode);
            alarmOutChanInfo.AlarmOutCode = alarmOutCode;
            return alarmOutChanInfo;
        }

        /// <summary>
        /// 保存告警输出配置
        /// </summary>
        /// <param name="alarmOutChanInfo"></param>
        public void SaveAlarmOutChanInfo(AlarmOutChanEntity alarmOutChanInfo)
        {
            devParaSetService.SaveAlarmOutChanInfo(alarmOutChanInfo);
        }
        #endregion

        #region 图像增强配置

        /// <summary>
        /// 获取图像扩展配置信息
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="nvrCode"></param>
        /// <returns></returns>
        public ImagingEntity GetImgExtensionInfo(string cameraCode, string nvrCode)
        {
            return devParaSetService.GetImgExtensionInfo(cameraCode, nvrCode);
        }

        /// <summary>
        /// 保存图像扩展配置
        /// </summary>
        /// <param name="imagingEntity"></param>
        /// <param name="cameraCode"></param>
        public void SaveImgExtensionInfo(ImagingEntity imagingEntity, string cameraCode)
        {
            var imgInfo = new ImagingEntity();
            // The top-level copy leaves each nested entity property pointing at the caller's
            // objects. Each of the six blocks below replaces one of them with its own shallow
            // copy, so the saved entity shares none of those six with the argument. Each nested
            // source must be non-null, because Copy calls GetType on it.
            Copy<ImagingEntity, ImagingEntity>(imagingEntity, ref imgInfo);

            var backlight = new BacklightEntity();
            Copy<BacklightEntity, BacklightEntity>(imagingEntity.BacklightInfo, ref backlight);
            imgInfo.BacklightInfo = backlight;

            var exposure = new ExposureEntity();
            Copy<ExposureEntity, ExposureEntity>(imagingEntity.ExposureInfo, ref exposure);
            imgInfo.ExposureInfo = exposure;

            var focus = new FocusEntity();
            Copy<FocusEntity, FocusEntity>(imagingEntity.FocusInfo, ref focus);
            imgInfo.FocusInfo = focus;

            var wideDynamic = new WideDynamicEntity();
            Copy<WideDynamicEntity, WideDynamicEntity>(imagingEntity.WideDynamic, ref wideDynamic);
            imgInfo.WideDynamic = wideDynamic;

            var whiteBalance = new WhiteBalanceEntity();
            Copy<WhiteBalanceEntity, WhiteBalanceEntity>(imagingEntity.WhiteBalanceInfo, ref whiteBalance);
            imgInfo.WhiteBalanceInfo = whiteBalance;

            var stabilization = new StabilizationEntity();
            Copy<StabilizationEntity, StabilizationEntity>(imagingEntity.StabilizationInfo, ref stabilization);
            imgInfo.StabilizationInfo = stabilization;

            devParaSetService.SaveImgExtensionInfo(imgInfo, cameraCode);
        }
        #endregion

        #region 摄像头扩展配置

        /// <summary>
        /// 获取摄像头扩展配置
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="nvrCode"></param>
        /// <returns></returns>
        public CameraExtendedEntity GetCameraExtensionInfo(string cameraCode, string nvrCode)
        {
            return devParaSetService.GetCameraExtensionInfo(cameraCode, nvrCode);
        }

        /// <summary>
        /// 保存摄像头扩展配置
        /// </summary>
        /// <param name="cameraExtendedEntity"></param>
        /// <param name="cameraCode"></param>
        public void SaveCameraExtensionInfo(CameraExtendedEntity cameraExtendedEntity, string cameraCode)
        {
            // Only one nested entity, MediaSecurityInfo, is re-copied here, unlike the six in
            // SaveImgExtensionInfo.
            var cameraExtended = new CameraExtendedEntity();
            Copy<CameraExtendedEntity, CameraExtendedEntity>(cameraExtendedEntity, ref cameraExtended);

            var mediaSecurity = new MediaSecurityEntity();
            // MediaSecurityInfo is read from the copy, which at this point still references the
            // caller's object, so the result is the same as reading it from the argument.
            Copy<MediaSecurityEntity, MediaSecurityEntity>(cameraExtended.MediaSecurityInfo, ref mediaSecurity);
            cameraExtended.MediaSecurityInfo = mediaSecurity;

            devParaSetService.SaveCameraExtensionInfo(cameraExtended, cameraCode);
        }

        #endregion

        #region FEC设置

        /// <summary>
        /// 获取FEC信息
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="nvrCode"></param>
        /// <returns></returns>
        public List<FECEntity> GetFECInfo(string cameraCode, string nvrCode)
        {
            // Reads return a list, but SaveFECInfo below takes a single entry.
            return devParaSetService.GetFECInfo(cameraCode, nvrCode);
        }

        /// <summary>
        /// 保存FEC信息
        /// </summary>
        /// <param name="fecEntity"></param>
        /// <param name="cameraCode"></param>
        public void SaveFECInfo(FECEntity fecEntity, string cameraCode)
        {
            var fecInfo = new FECEntity();
            // Both type arguments of Copy are inferred as FECEntity here.
            Copy(fecEntity, ref fecInfo);
            devParaSetService.SaveFECInfo(fecInfo, cameraCode);
        }
        #endregion

        #region 音频配置

        /// <summary>
        /// 保存语音对讲通道信息
        /// </summary>
        /// <param name="voiceChanInfoEntity"></param>
        public void SaveVoiceChanInfo(VoiceChanInfoEntity voiceChanInfoEntity)
        {
            // Forwarded without copying; GetAudioChanInfo below reads the same kind of entity back
            // through GetVoiceChanInfo.
            devParaSetService.SaveVoiceChanInfo(voiceChanInfoEntity);
        }

        /// <summary>
        /// 获取音频配置基本信息
        /// </summary>
        /// <param name="audioCode"></param>
        /// <param name="nvrCode"></param>
        /// <returns></returns>
        public VoiceChanInfoEntity GetAudioChanInfo(string audioCode, string nvrCode)
        {
            // The service call is keyed by audioCode, and that code is written onto the result as
            // VoiceChanCode before returning.
            var voiceChanInfo = devParaSetService.GetVoiceChanInfo(audioCode, nvrCode);
            voiceChanInfo.VoiceChanCode = audioCode;
            return voiceChanInfo;
        }

        #endregion

        #region 编码抓拍

        /// <summary>
        /// 获取定时抓拍信息
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="nvrCode"></param>
        /// <returns></returns>
        public SnapEntity GetSnapInfo(string cameraCode, string nvrCode)
        {
            return devParaSetService.GetSnapInfo(cameraCode, nvrCode);
        }

        /// <summary>
        ///保存定时抓拍信息
        /// </summary>
        /// <param name="snapInfo"></param>
        /// <param name="cameraCode"></param>
        public void SaveSnapInfo(SnapEntity snapInfo, string cameraCode)
        {
            // Forwarded without copying, like the PTZ save.
            devParaSetService.SaveSnapInfo(snapInfo, cameraCode);
        }

        #endregion

        #region 智能参数
        /// <summary>
        /// 设置智能规则
        /// </summary>
        /// <param name="param"></param>
        /// <param name="tripWire"></param>
        /// <param name="inBreak"></param>
        /// <param name="staticObj"></param>
        /// <param name="objRemoval"></param>
        /// <param name="loitering"></param>
        public void SaveIntelligentInfo(PuCommonParamEntity param, PuTripwireRuleEntity tripWire, PuPerimeterInbreakRuleEntity inBreak, PuStaticObjectRuleEntity staticObj, PuObjectRemovalRuleEntity objRemoval, PuLoiteringRuleEntity loitering)
        {
            if (null != param)
            {
                param.CameraID = param.CameraID;
            }

            // All six parts go into a single request, including any passed as null. The reply is
            // typed as MsgCommonRspEntity, but this method discards it.
            var reqEntity = new MsgSetPUCameraRuleReqEntity
            {
                CommonParam = param,
                TripwireRule = tripWire,
                PerimeterInbreakRule = inBreak,
                StaticObjectRule = staticObj,
                ObjectRemovalRule = objRemoval,
                LoiteringRule = loitering
            };

            NssService.GetInstance().SendMsg<MsgSetPUCameraRuleReqEntity, MsgCommonRspEntity>(NssMsgType.MsgSetPuCameraRuleReq, reqEntity);
        }

        /// <summary>
        /// 获取智能规则
        /// </summary>
        /// <param name="cameraCode"></param>
        public void GetIntelligentInfo(string cameraCode, out PuCommonParamEntity param, out PuTripwireRuleEntity tripWire, out PuPerimeterInbreakRuleEntity inBreak, out PuStaticObjectRuleEntity staticObj, out PuObjectRemovalRuleEntity objRemoval, out PuLoiteringRuleEntity loitering)
        {
            // Each out parameter starts as a fresh empty entity, so a null, empty or whitespace
            // code returns these empties without sending any message.
            param = new PuCommonParamEntity();
            tripWire = new PuTripwireRuleEntity();
            inBreak = new PuPerimeterInbreakRuleEntity();
            staticObj = new PuStaticObjectRuleEntity();
            objRemoval = new PuObjectRemovalRuleEntity();
            loitering = new PuLoiteringRuleEntity();

            if (string.IsNullOrWhiteSpace(cameraCode))
            {
                return;
            }

            // The camera code is sent as CameraID; each out value is then replaced by the matching
            // part of the response, overwriting the empty defaults set above.
            var reqEntity = new MsgGetPUCameraRuleReqEntity();
            reqEntity.CameraID = cameraCode;
            var rspEntity = NssService.GetInstance().SendMsg<MsgGetPUCameraRuleReqEntity, MsgGetPUCameraRuleRspEntity>(NssMsgType.MsgGetPuCameraRuleReq, reqEntity);

            param = rspEntity.CommonParam;
            tripWire = rspEntity.TripwireRule;
            inBreak = rspEntity.PerimeterInbreakRule;
            staticObj = rspEntity.StaticObjectRule;
            objRemoval = rspEntity.ObjectRemovalRule;
            loitering = rspEntity.LoiteringRule;
        }

        #endregion

        #region 个性化配置

        /// <summary>
        /// 查询设备下摄像机通道
        /// </summary>
        /// <param name="devCode">设备编码</param>
        /// <returns></returns>
        public List<DevChannelEntity> GetChannelInfoList(string devCode)
        {
            // Delegated to DeviceManageBusiness rather than the parameter service.
            return deviceManageBusiness.GetChannelInfoList(devCode);
        }
        #endregion

        /// <summary>
        /// 查询分辨率/码率
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <returns></returns>
        public List<StreamInfoEntity> GetVideoCapability(string cameraCode)
        {
            // The read methods from here to GetSerialInfo return the service result unchanged.
            return devParaSetService.GetVideoCapability(cameraCode);
        }

        /// <summary>
        /// 查询码流类型
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <returns></returns>
        public VideoNumAndResourceEntity GetVideoNumAndResource(string cameraCode)
        {
            return devParaSetService.GetVideoNumAndResource(cameraCode);
        }

        /// <summary>
        /// 获取串口参数信息
        /// </summary>
        /// <param name="serialChanInfo">串口通道信息</param>
        /// <returns></returns>
        public SerialChanInfoEntity GetSerialInfo(string serialChanInfo)
        {
            return devParaSetService.GetSerialInfo(serialChanInfo);
        }

        /// <summary>
        /// 保存串口参数信息
        /// </summary>
        /// <param name="serialChanInfoEntity">串口通道信息</param>
        /// <param name="serialCode">串口通道编码</param>
        public void SaveSerialChanInfo(SerialChanInfoEntity serialChanInfoEntity, string serialCode)
        {
            var serialChanInfo = new SerialChanInfoEntity();
            // Shallow copy before saving, as in the other copying save methods; serialCode is
            // passed separately and is not written onto the entity.
            Copy(serialChanInfoEntity, ref serialChanInfo);
            devParaSetService.SaveSerialChanInfo(serialChanInfo, serialCode);
        }

        /// <summary>
        /// Shallow reflection copy. For each public instance property of the source's runtime type,
        /// the first public property of the target's runtime type with the same case-sensitive name
        /// receives the source value. Targets with no public setter are skipped, and source
        /// properties with no match are ignored. Reference values are assigned as they are, so if
        /// the source's BasicInfo points at object B, the target's BasicInfo ends up pointing at B
        /// too.
        /// </summary>
        public static void Copy<T, T1>(T orientobj, ref T1 targetobj)
        {
            // Runtime types are used rather than T and T1, so properties declared on derived types
            // take part; a null source or target throws here.
            var t = orientobj.GetType();
            var t1 = targetobj.GetType();
            var obj = t.GetProperties();//获取作用类型反射属性
            var targetmembers = t1.GetProperties();//获取目标类型反射属性
            foreach (var member1 in obj)//循环作用类型属性对象
            {

                foreach (var targetmember in targetmembers.Where(targetmember => string.Equals(member1.Name, targetmember.Name)))
                {
                    // GetSetMethod(false) returns only a public setter, so properties with a
                    // non-public setter keep their existing target value.
                    if (targetmember.GetSetMethod(false) != null)
                    {
                        targetmember.SetValue(targetobj, member1.GetValue(orientobj, null), null);
                    }
                    // The break stops after the first name match, so at most one target property
                    // is set for each source property.
                    break;
                }
            }
        }

        #region 音频参数配置
        /// <summary>
        /// Audio configuration is read by camera code alone, with no NVR code, unlike most reads
        /// above.
        /// </summary>
        public AudioConfigEntity GetAudioConfig(String cameraCode)
        {
            return devParaSetService.GetAudioConfig(cameraCode);
        }

        /// <summary>
        /// Forwarded without copying; the code and entity are passed as separate arguments.
        /// </summary>
        public void SetAudioConfig(String cameraCode, AudioConfigEntity audioConfigEntity)
        {
            devParaSetService.SetAudioConfig(cameraCode, audioConfigEntity);
        }
        #endregion

        /// <summary>
        /// Keyed by device code rather than camera code.
        /// </summary>
        public UnifiedAccessCodeEntity GetUnifiedAccessCode(string devCode)
        {
            return devParaSetService.GetUnifiedAccessCode(devCode);
        }

        /// <summary>
        /// Forwarded as received; the entity itself has to identify the target, since no code
        /// argument is passed.
        /// </summary>
        public void SetUnifiedAccessCodeConfig(UnifiedAccessCodeEntity configEntity)
        {
            devParaSetService.SetUnifiedAccessCodeConfig(configEntity);
        }

    }
}
