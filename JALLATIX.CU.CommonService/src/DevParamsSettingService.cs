/*
 * Reads and writes per-device configuration through the OCX SDK, with get and save methods for
 * each setting group. Most getters call IVS_OCX_GetDeviceConfig with a numeric config type, a
 * device code and an NVR code, and hand the returned string to ProcessOcxResponseMsg. They throw
 * IVSException with the result code unless it is "0", then deserialize one named child of the body
 * node into an entity. Savers serialize the entity to XML, usually behind a code element, and call
 * IVS_OCX_SetDeviceConfig with the config type number the matching getter uses, throwing on any
 * non-zero return. No state is kept between calls.
 */
using System.Collections.Generic;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.CU.OCX;

namespace JALLATIX.CU.CommonService
{
    /// <summary>
    /// Every method here uses InvokeOcxMethod from ServiceBase; most also use ProcessOcxResponseMsg
    /// or GetContentXml from it.
    /// </summary>
    public class DevParamsSettingService : ServiceBase
    {
        /// <summary>
        /// 保存视频源参数
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="videoEntity"></param>
        public void SaveVedioInfo(string cameraCode, VideoChannelBasicInfo videoEntity)
        {
            // No code element is prepended here, unlike most savers; the camera code reaches the
            // SDK only as the device argument of the call below.
            string requestMsg = Serializer.SerializeToXml<VideoChannelBasicInfo>(videoEntity);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            // No getter in this class uses config type 26, so nothing here reads this record back.
            // The SDK returns an int where zero means success.
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(26, cameraCode, requestMsg));
            if (ocxRet != 0)
            {
                // The numeric return becomes the exception's code text; for example, a return of 5
                // throws IVSException("5").
                throw new IVSException(ocxRet.ToString());
            }
        }

        /// <summary>
        /// 获取码流情况
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <returns></returns>
        public CameraStreamInfoEntity GetStreamInfoList(string cameraCode, string nvrCode)
        {
            // Config type 5 is also used by SaveStreamInfoList, so an entity fetched here can be
            // edited and written back to the same record.
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(5, cameraCode, nvrCode));

            // ProcessOcxResponseMsg turns the raw response string into an OcxResult with a textual
            // ResultCode and a BodyXmlNode.
            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            // ResultCode is compared as a string, so only the exact text "0" passes; any other
            // code, including one with extra whitespace, throws.
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            // Only the VideoInChanInfo child of the body is deserialized; sibling elements in the
            // response are not read.
            return Serializer.DeserializeToEntity<CameraStreamInfoEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("VideoInChanInfo"));
        }

        public void SaveStreamInfoList(CameraStreamInfoEntity cameraEntity)
        {
            // The entity carries its own CameraCode, which is passed as the device argument;
            // unlike SaveImagingInfo, no separate CameraCode element is prepended to the body.
            string requestMsg = Serializer.SerializeToXml<CameraStreamInfoEntity>(cameraEntity);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(5, cameraEntity.CameraCode, requestMsg));

            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }

        /// <summary>
        /// 获取图像参数信息
        /// </summary>
        /// <returns></returns>
        public ImagingEntity GetImagingInfo(string cameraCode, string nvrCode)
        {
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(6, cameraCode, nvrCode));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<ImagingEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("ImagingInfo"));
        }

        public void SaveImagingInfo(ImagingEntity pImagingInfo, string pCameraCode)
        {
            // The CameraCode element is placed before the serialized entity. The body given to
            // GetContentXml is therefore two sibling fragments, e.g. <CameraCode>c1</CameraCode>
            // followed by the entity XML.
            string requestMsg = string.Format("<CameraCode>{0}</CameraCode>", pCameraCode);
            requestMsg += Serializer.SerializeToXml<ImagingEntity>(pImagingInfo);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            // Type 6 matches GetImagingInfo, so this writes the record that method reads.
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(6, pCameraCode, requestMsg));

            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }

        /// <summary>
        /// 获取视频遮挡信息
        /// </summary>
        /// <returns></returns>
        public VideoHideEntity GetVideoBlockInfo(string pCameraCode, string nvrCode)
        {
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(10, pCameraCode, nvrCode));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);

            // This single result code is not treated as an error. Instead of throwing, a default
            // entity is returned so the caller still gets an object to edit and save.
            if (ocxResultEntity.ResultCode == "129108033")
            {
                var entity = new VideoHideEntity();
                // Defaults are AutoClearAlarmTime 120, Sensitivity 3, enable flag NoSet and an
                // empty area list, so code iterating AreaInfoList needs no null check.
                entity.AutoClearAlarmTime = 120;
                entity.Sensitivity = 3;
                entity.VideoHideEnable = OSDEnableEnum.NoSet;
                entity.AreaInfoList = new List<AreaInfo>();
                return entity;
            }
            // The general check must stay after the special case above; moving it first would make
            // code 129108033 throw instead of yielding defaults.
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<VideoHideEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("VideoHideInfo"));
        }

        public void SaveVideoBlockInfo(VideoHideEntity videoHideInfo)
        {
            // The camera code is taken from the entity itself, both for the prepended element and
            // for the device argument.
            string requestMsg = string.Format("<CameraCode>{0}</CameraCode>", videoHideInfo.CameraCode);
            requestMsg += Serializer.SerializeToXml<VideoHideEntity>(videoHideInfo);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(10, videoHideInfo.CameraCode, requestMsg));
            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }

        /// <summary>
        /// 获取视频隐私遮蔽信息
        /// </summary>
        /// <returns></returns>
        public VideoMaskEntity GetPrivacyProtectInfo(string pCameraCode, string nvrCode, bool IsHWSDK = false)
        {
            // IsHWSDK picks config type 24 instead of 11; for example, true reads type 24.
            // SavePrivacyProtectInfo must get the same flag value, or it writes a different record
            // than the one read.
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(IsHWSDK ? 24 : 11, pCameraCode, nvrCode));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            // The same result code as in GetVideoBlockInfo yields a default mask entity: enable
            // flag NoSet and an empty area list, with no other fields set.
            if (ocxResultEntity.ResultCode == "129108033")
            {
                var vm = new VideoMaskEntity();
                vm.VideoMaskEnable = OSDEnableEnum.NoSet;
                vm.AreaInfoList = new List<AreaInfo>();
                return vm;
            }
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<VideoMaskEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("VideoMaskInfo"));
        }

        public void SavePrivacyProtectInfo(VideoMaskEntity videoMaskInfo, bool isHWSDK = false)
        {
            string requestMsg = string.Format("<CameraCode>{0}</CameraCode>", videoMaskInfo.CameraCode);
            requestMsg += Serializer.SerializeToXml<VideoMaskEntity>(videoMaskInfo);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            // The flag maps to 24 or 11 exactly as in GetPrivacyProtectInfo.
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(isHWSDK ? 24 : 11, videoMaskInfo.CameraCode, requestMsg));
            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }

        /// <summary>
        /// 获取云台参数信息
        /// </summary>
        /// <returns></returns>
        public PTZEntity GetPTZInfo(string cameraCode, string nvrCode)
        {
            // Type 16 is shared with SavePTZInfo; the PTZInfo child is the part deserialized.
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(16, cameraCode, nvrCode));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<PTZEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("PTZInfo"));
        }

        public void SavePTZInfo(PTZEntity ptzInfo, string pCameraCode)
        {
            // The camera code comes from the parameter rather than the entity, and is used both in
            // the element and as the device argument.
            string requestMsg = string.Format("<CameraCode>{0}</CameraCode>", pCameraCode);
            requestMsg += Serializer.SerializeToXml<PTZEntity>(ptzInfo);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(16, pCameraCode, requestMsg));

            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }

        /// <summary>
        /// 获取告警输入通道信息
        /// </summary>
        /// <param name="alarmInCode"></param>
        /// <returns></returns>
        public AlarmInChanEntity GetAlarmInChanInfo(string alarmInCode)
        {
            // string.Empty is passed in the NVR position, so only the alarm input code identifies
            // the record.
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(14, alarmInCode, string.Empty));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<AlarmInChanEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("AlarmInChanInfo"));
        }
        /// <summary>
        /// 保存告警输入
        /// </summary>
        /// <param name="alarmInChanInfo"></param>
        public void SaveAlarmInChanInfo(AlarmInChanEntity alarmInChanInfo)
        {
            // An AlarmInCode element, not CameraCode, leads the body; its value and the device
            // argument both come from the entity.
            string requestMsg = string.Format("<AlarmInCode>{0}</AlarmInCode>", alarmInChanInfo.AlarmInCode);
            requestMsg += Serializer.SerializeToXml<AlarmInChanEntity>(alarmInChanInfo);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(14, alarmInChanInfo.AlarmInCode, requestMsg));

            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }
        /// <summary>
        /// 获取告警输出信息
        /// </summary>
        /// <param name="alarmOutCode"></param>
        /// <returns></returns>
        public AlarmOutChanEntity GetAlarmOutChanInfo(string alarmOutCode)
        {
            // As with alarm inputs, the NVR argument is string.Empty.
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(15, alarmOutCode, string.Empty));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<AlarmOutChanEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("AlarmOutChanInfo"));
        }
        /// <summary>
        /// 保存告警输出
        /// </summary>
        /// <param name="alarmOutChanInfo"></param>
        public void SaveAlarmOutChanInfo(AlarmOutChanEntity alarmOutChanInfo)
        {
            // An AlarmOutCode element leads the body, taken from the entity like the device
            // argument.
            string requestMsg = string.Format("<AlarmOutCode>{0}</AlarmOutCode>", alarmOutChanInfo.AlarmOutCode);
            requestMsg += Serializer.SerializeToXml<AlarmOutChanEntity>(alarmOutChanInfo);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(15, alarmOutChanInfo.AlarmOutCode, requestMsg));
            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }

        /// <summary>
        /// 获取图像扩展信息
        /// </summary>
        /// <returns></returns>
        public ImagingEntity GetImgExtensionInfo(string cameraCode, string nvrCode)
        {
            // Type 7 returns an ImagingInfo node just as type 6 does, so the same ImagingEntity
            // class carries both the basic and the extended imaging data.
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(7, cameraCode, nvrCode));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<ImagingEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("ImagingInfo"));
        }
        /// <summary>
        /// 保存图像扩展信息
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="imagingEntity"></param>
        public void SaveImgExtensionInfo(ImagingEntity imagingEntity, string cameraCode)
        {
            string requestMsg = string.Format("<CameraCode>{0}</CameraCode>", cameraCode);
            requestMsg += Serializer.SerializeToXml<ImagingEntity>(imagingEntity);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            // Type 7 here pairs with GetImgExtensionInfo; saving an extended entity under type 6
            // would target the basic record instead.
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(7, cameraCode, requestMsg));

            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }
        /// <summary>
        /// 获取camera扩展信息
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <returns></returns>
        public CameraExtendedEntity GetCameraExtensionInfo(string cameraCode, string nvrCode)
        {
            // Type 17 is shared with SaveCameraExtensionInfo, and the CameraExtendedInfo child is
            // deserialized.
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(17, cameraCode, nvrCode));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<CameraExtendedEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("CameraExtendedInfo"));
        }

        /// <summary>
        /// 保存camera扩展信息
        /// </summary>
        /// <param name="cameraExtendedEntity"></param>
        public void SaveCameraExtensionInfo(CameraExtendedEntity cameraExtendedEntity, string cameraCode)
        {
            // The camera code parameter feeds both the leading element and the device argument.
            string requestMsg = string.Format("<CameraCode>{0}</CameraCode>", cameraCode);
            requestMsg += Serializer.SerializeToXml<CameraExtendedEntity>(cameraExtendedEntity);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(17, cameraCode, requestMsg));

            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }

        /// <summary>
        /// 获取FEC 信息
        /// </summary>
        /// <returns></returns>
        public List<FECEntity> GetFECInfo(string cameraCode, string nvrCode)
        {
            // The camera code is logged before the SDK call, so a failing request can be matched
            // to its device in debug logs.
            LogService.Debug(string.Format("Get Camera FEC Info begin. Method Name:IVS_OCX_GetDeviceConfig . RequestMsg: {0}", cameraCode));
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(20, cameraCode, nvrCode));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }

            // FECInfoOptions is read as a list, while SaveFECInfo writes a single FECEntity under
            // the same type 20; a caller picks one list element to save.
            List<FECEntity> FECInfoList = Serializer.DeserializeToList<FECEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("FECInfoOptions"));
            return FECInfoList;
        }
        /// <summary>
        /// 保存FEC 信息
        /// </summary>
        /// <param name="fecInfo"></param>
        /// <param name="cameraCode"></param>
        public void SaveFECInfo(FECEntity fecInfo, string cameraCode)
        {
            string requestMsg = string.Format("<CameraCode>{0}</CameraCode>", cameraCode);
            // A single entity is serialized after the CameraCode element.
            requestMsg += Serializer.SerializeToXml<FECEntity>(fecInfo);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(20, cameraCode, requestMsg));

            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }

        /// <summary>
        /// 获取声音输入参数
        /// </summary>
        /// <returns></returns>
        public VoiceChanInfoEntity GetVoiceChanInfo(string audioCode, string nvrCode)
        {
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(12, audioCode, nvrCode));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<VoiceChanInfoEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("VoiceChanInfo"));
        }
        /// <summary>
        /// 保存音频输入参数信息
        /// </summary>
        public void SaveVoiceChanInfo(VoiceChanInfoEntity voiceChanInfoEntity)
        {
            // The body starts empty with no code element; the voice channel code comes from the
            // entity's VoiceChanCode and travels only as the device argument.
            string requestMsg = "";
            requestMsg += Serializer.SerializeToXml<VoiceChanInfoEntity>(voiceChanInfoEntity);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(12, voiceChanInfoEntity.VoiceChanCode, requestMsg));
            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }

        /// <summary>
        /// 获取抓拍参数
        /// </summary>
        /// <returns></returns>
        public SnapEntity GetSnapInfo(string cameraCode, string nvrCode)
        {
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(18, cameraCode, nvrCode));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<SnapEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("SnapInfo"));
        }
        /// <summary>
        /// 保存抓拍参数
        /// </summary>
        public void SaveSnapInfo(SnapEntity snapInfo, string cameraCode)
        {
            // The cameraCode parameter is not written into the body; it reaches the SDK only as
            // the device argument for type 18.
            string requestMsg = "";
            requestMsg += Serializer.SerializeToXml<SnapEntity>(snapInfo);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(18, cameraCode, requestMsg));
            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }

        /// <summary>
        /// 根据摄像机Code获取分辨率和分屏数
        /// </summary>
        /// <returns></returns>
        public VideoNumAndResourceEntity GetVideoNumAndResource(string cameraCode)
        {
            // This uses a separate SDK call that takes no NVR code, and it deserializes the whole
            // body node rather than a named child.
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetVideoNumAndResource(cameraCode));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<VideoNumAndResourceEntity>(ocxResultEntity.BodyXmlNode);
        }

        /// <summary>
        /// 获取视频源编码能力
        /// </summary>
        /// <returns></returns>
        public List<StreamInfoEntity> GetVideoCapability(string cameraCode)
        {
            // Encode capabilities come from their own SDK call and are read-only here; the
            // StreamInfoList child is deserialized into a list.
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceEncodeCapabilities(cameraCode));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToList<StreamInfoEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("StreamInfoList"));
        }

        /// <summary>
        /// 获取串口信息
        /// </summary>
        public SerialChanInfoEntity GetSerialInfo(string serialChanInfo)
        {
            // The parameter holds the serial channel code and is passed as the device argument,
            // with string.Empty in the NVR position.
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(13, serialChanInfo, string.Empty));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<SerialChanInfoEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("SerialChanInfo"));
        }

        /// <summary>
        /// 保存串口消息
        /// </summary>
        /// <param name="serialChanInfoEntity"></param>
        /// <param name="serialCode"></param>
        public void SaveSerialChanInfo(SerialChanInfoEntity serialChanInfoEntity, string serialCode)
        {
            string requestMsg = "";
            // A SerialCode element leads the body, and the same serialCode is the device argument.
            requestMsg += string.Format("<SerialCode>{0}</SerialCode>", serialCode);
            requestMsg += Serializer.SerializeToXml<SerialChanInfoEntity>(serialChanInfoEntity);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            int ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(13, serialCode, requestMsg));
            if (ocxRet != 0)
            {
                throw new IVSException(ocxRet.ToString());
            }
        }
       
        /// <summary>
        /// 获取音频入侵检测参数
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <returns></returns>
        public AudioConfigEntity GetAudioConfig(string cameraCode)
        {
            // Type 22 is read with no NVR code, and the AudioDetectionInfo child is deserialized.
            string ocxResult = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(22, cameraCode, string.Empty));

            OcxResult ocxResultEntity = ProcessOcxResponseMsg(ocxResult);
            if (ocxResultEntity.ResultCode != "0")
            {
                throw new IVSException(ocxResultEntity.ResultCode);
            }
            return Serializer.DeserializeToEntity<AudioConfigEntity>(ocxResultEntity.BodyXmlNode.SelectSingleNode("AudioDetectionInfo"));
        }

        public void SetAudioConfig(string cameraCode, AudioConfigEntity audioConfigEntity)
        {
            // The cameraCode parameter feeds the leading element and the device argument.
            string requestMsg = string.Format("<CameraCode>{0}</CameraCode>", cameraCode);
            requestMsg += Serializer.SerializeToXml<AudioConfigEntity>(audioConfigEntity);
            requestMsg = ServiceBase.GetContentXml(requestMsg);
            var ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(22, cameraCode, requestMsg));
            // Here the int return itself is passed to IVSException rather than its string form.
            if (ocxRet != 0) { throw new IVSException(ocxRet); }
        }

        /// <summary>
        /// 获取统一接入码
        /// </summary>
        /// <param name="devCode">待获取的设备编码</param>
        /// <returns></returns>
        public UnifiedAccessCodeEntity GetUnifiedAccessCode(string devCode)
        {
            // Type 23 is read with only the device code; string.Empty fills the NVR position.
            var ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDeviceConfig(23, devCode, string.Empty));
            var configResult = ProcessOcxResponseMsg(ocxRet);
            if ("0" != configResult.ResultCode) { throw new IVSException(configResult.ResultCode); }

            // If the body has no UnifiedCode element, SelectSingleNode returns null and reading
            // InnerText throws NullReferenceException rather than IVSException.
            var code = configResult.BodyXmlNode.SelectSingleNode("UnifiedCode").InnerText;
            // Only UnifiedCode is set on the result. SetUnifiedAccessCodeConfig reads DevCode as
            // the device argument, so a caller must set DevCode before saving this entity.
            return new UnifiedAccessCodeEntity { UnifiedCode = code };
        }

        /// <summary>
        /// 设置统一接入码
        /// </summary>
        public void SetUnifiedAccessCodeConfig(UnifiedAccessCodeEntity configEntity)
        {
            // The serialized entity is sent as is: there is no GetContentXml step and no prepended
            // code element, unlike the other savers.
            string requestMsg = Serializer.SerializeToXml<UnifiedAccessCodeEntity>(configEntity);
            // DevCode on the entity selects the device, with the same type 23 as
            // GetUnifiedAccessCode.
            var ocxRet = InvokeOcxMethod(sdk => sdk.IVS_OCX_SetDeviceConfig(23, configEntity.DevCode, requestMsg));
            if (0 != ocxRet) { throw new IVSException(ocxRet); }
        }
    }
}
