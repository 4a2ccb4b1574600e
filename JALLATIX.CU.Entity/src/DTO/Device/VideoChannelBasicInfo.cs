/*
 * Holds one video input channel's settings as an XML-serializable object whose root element is
 * VideoInChanInfo, built on EntityBase. Only CameraType, IsBroadcast, VoiceInEnable, VoiceOutCode
 * and IMGType raise NotifyPropertyChanged after storing the new value, naming themselves by
 * string; the rest are plain storage. IsSucceed, Result and NVRCode are XmlIgnore and live only in
 * memory, while DevCode and RealCameraName are written under the element names ParentCode and
 * CameraName, so XML names differ from property names there.
 */
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Device
{
    /// <summary>
    /// The string properties are constrained by validation attributes, for example Longitude takes
    /// an optional minus, at most 180 and up to 12 decimals ("-179.5" passes, "180.5" fails) or an
    /// empty string; Latitude likewise up to 90; Height takes 0 to 999 with at most two decimals,
    /// so "012" fails; BroadcastTTL must start with a nonzero digit; CameraLocation and
    /// RealCameraName reject quote, semicolon, angle brackets, slash and similar characters and
    /// allow a hyphen only when another hyphen does not follow it.
    /// </summary>
    [Serializable]
    [XmlRoot("VideoInChanInfo")]
    public class VideoChannelBasicInfo : EntityBase
    {
        /// <summary>
        /// Starts as an empty string, so VoiceOutCode reads as "" rather than null on a new
        /// instance until something assigns it.
        /// </summary>
        private string _voiceOutCode = string.Empty;

        #region Prpoerties

        /// <summary>
        /// 摄像机编码
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public virtual string CameraCode { get; set; }

        /// <summary>
        /// 前端接入编码
        /// </summary>
        [XmlElement(ElementName = "ConnectCode")]
        public virtual string ConnectCode { get; set; }

        /// <summary>
        /// 摄像机类型
        /// </summary>
        [XmlElement(ElementName = "CameraType")]
        public virtual CameraType CameraType
        {
            get { return _cameraType; }
            set
            {
                _cameraType = value;
                // The notification comes after the field is written, so a handler reading
                // CameraType sees the new value; the string must stay equal to the property name
                // or listeners miss the change.
                NotifyPropertyChanged("CameraType");
            }
        }
        private CameraType _cameraType;

        /// <summary>
        /// 视频通道Id
        /// </summary>
        [XmlElement("ParentCode")]
        public virtual string DevCode { get; set; }

        /// <summary>
        /// 广播类型
        /// </summary>
        [XmlElement(ElementName = "IsBroadcast")]
        public virtual CameraIsBroadcastType IsBroadcast
        {
            get { return _isBroadcast;}
            set
            {
                _isBroadcast = value;
                NotifyPropertyChanged("IsBroadcast");
            }
        }
        [XmlIgnore]
        private CameraIsBroadcastType _isBroadcast;

        /// <summary>
        /// 广播地址类型
        /// </summary>
        [XmlElement(ElementName = "BroadcastIPType")]
        public virtual BroadcastIpTypeEnum BroadcastIpType { get; set; }

        /// <summary>
        /// 广播IP
        /// </summary>
        [XmlElement(ElementName = "BroadcastIP")]
        [IPRangeValidation("224.0.0.0", "239.255.255.255", true, "IP_RANGE_SIZE")]
        public virtual string BroadcastIp { get; set; }

        /// <summary>
        /// 广播端口
        /// </summary>
        [XmlElement(ElementName = "BroadcastPort")]
        public virtual string BroadcastPort { get; set; }

        /// <summary>
        /// 广播TTL
        /// </summary>
        [XmlElement(ElementName = "BroadcastTTL")]
        [RegexpValidationAttribute(@"^([1-9]|[1-9]\d{{PARAM=0},{PARAM=1}})$", "VALIDATE_SPEC_POSITIVE_INTEGER", "0,3", false, 0)]
        public virtual string BroadcastTTL { get; set; }

        /// <summary>
        /// 摄像机经度
        /// </summary>
        [XmlElement(ElementName = "Longitude")]
        [RegexpValidationAttribute(@"^-?(?:180(?:\.0{1,12})?|(?:1[0-7]\d|[1-9]\d|\d)(?:\.\d{1,12})?)$|(^\s{0,0}$)", "VALIDATE_LONGITUDE_AND_LATITUDE", "", true, 0)]
        public virtual string Longitude { get; set; }

        /// <summary>
        /// 摄像机纬度
        /// </summary>
        [XmlElement(ElementName = "Latitude")]
        [RegexpValidationAttribute(@"^-?(?:90(?:\.0{1,12})?|(?:[1-8]\d|\d)(?:\.\d{1,12})?)$|(^\s{0,0}$)", "VALIDATE_LATITUDE", "", true, 0)]
        public virtual string Latitude { get; set; }

        /// <summary>
        /// 摄像机位置
        /// </summary>
        [XmlElement(ElementName = "CameraLocation")]
        [RegexpValidationAttribute(@"^([^'|""|)|;|<|>|$|%|@|\-|:|/|?|*|\\|\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "0,40", false, 0)]
        public virtual string CameraLocation { get; set; }

        /// <summary>
        /// 安装高度
        /// </summary>
        [XmlElement(ElementName = "Height")]
        [RegexpValidationAttribute(@"^(?:(0|(?:[1-9]\d{0,2}))(?:\.\d{1,2})?)$", "VALIDATE_HEIGHT", "", false, 0)]
        public virtual string Height { get; set; }

        /// <summary>
        /// 摄像机实际名称
        /// </summary>
        [XmlElement(ElementName = "CameraName")]
        [RegexpValidationAttribute(@"^([^'|""|)|;|<|>|$|%|@|\-|:|/|?|*|\\|\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER_BYTE", "1,128", false, 128)]
        public virtual string RealCameraName { get; set; }

        /// <summary>
        /// 是否语音广播
        /// </summary>
        [XmlElement(ElementName = "VoiceInEnable")]
        public virtual VoiceInEnableType VoiceInEnable
        {
            get { return _voiceInEnable; }
            set
            {
                _voiceInEnable = value;
                NotifyPropertyChanged("VoiceInEnable");
            }
        }
        private VoiceInEnableType _voiceInEnable;

        /// <summary>
        /// 关联对讲输出Id
        /// </summary>
        [XmlElement(ElementName = "VoiceOutCode")]
        public virtual string VoiceOutCode
        {
            get { return _voiceOutCode; }
            set
            {
                _voiceOutCode = value;
                // Assigning null here replaces the empty-string default.
                NotifyPropertyChanged("VoiceOutCode");
            }
        }

        /// <summary>
        /// 码流类型
        /// </summary>
        [XmlElement(ElementName = "IMGType")]
        public virtual int IMGType
        {
            get { return _IMGType; }
            set
            {
                _IMGType = value;
                // Notifies like the enum-backed properties, though IMGType is a raw int with no
                // range check.
                NotifyPropertyChanged("IMGType");
            }
        }
        private int _IMGType;

        /// <summary>
        /// 是否自动上报订阅
        /// </summary>
        [XmlElement(ElementName = "IsAutoReported")]
        public virtual int IsAutoReported { get; set; }

        /// <summary>
        /// 视频协议类型
        /// </summary>
        [XmlElement(ElementName = "ProtocolType")]
        public virtual int ProtocolType
        {
            get { return protocolType; }
            // Unlike IMGType, this setter raises no change notification, so bound views are not
            // told when ProtocolType changes.
            set { protocolType = value; }
        }
        private int protocolType;

        /// <summary>
        /// 是否操作成功
        /// </summary>
        [XmlIgnore]
        public virtual bool IsSucceed
        {
            get { return isSucceed; }
            // XmlIgnore keeps this out of the XML, so a deserialized instance always starts with
            // false here.
            set { isSucceed = value; }
        }
        private bool isSucceed;

        /// <summary>
        /// 异常消息
        /// </summary>
        [XmlIgnore]
        public virtual string Result
        {
            get { return result; }
            set { result = value; }
        }
        private string result;

        /// <summary>
        /// NVR编码
        /// </summary>
        [XmlIgnore]
        public virtual string NVRCode
        {
            // Also XmlIgnore, so NVRCode is null after deserialization unless code sets it.
            get { return nVRCode; }
            set { nVRCode = value; }
        }
        private string nVRCode;
        #endregion

        #region constructor
        /// <summary>
        /// Parameterless constructor, which XmlSerializer needs to create instances while
        /// deserializing.
        /// </summary>
        public VideoChannelBasicInfo() : base() { }
        #endregion
    }
}
