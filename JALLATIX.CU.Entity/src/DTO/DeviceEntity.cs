/*
 * Holds one device's data for XML exchange under a DevInfo root, with most properties mapped to
 * named elements. Nullable enum and number properties are paired with ShouldSerialize methods, so
 * unset values are left out of the XML. StatusDetail travels as an integer string through
 * StatusDetailString. XmlIgnore properties keep local state such as selection, validation and
 * group data. Several setters store their value and then call NotifyPropertyChanged from
 * EntityBase, passing a lambda that names the property.
 */
#region

using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.Device;
using JALLATIX.EIVS.CoreService.Utils;

#endregion

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Inherits NotifyPropertyChanged from EntityBase. Only the properties with explicit backing
    /// fields call it.
    /// </summary>
    [XmlRoot("DevInfo")]
    [Serializable]
    public class DeviceEntity : EntityBase
    {
        /// <summary>
        /// Backing fields exist only for the properties whose setters call NotifyPropertyChanged.
        /// The auto-properties in this class do not call it.
        /// </summary>
        private string devicePassword;

        private string deviceUser;

        private bool isSelected;

        private bool isSucceed;

        private bool isValidating;

        /// <summary>
        /// Held as a long to match RTSPEnable. XmlSerializer writes it as a number, and it is
        /// non-nullable, so it is always written, even at the default 0.
        /// </summary>
        private long rtspEnable;

        /// <summary>
        /// Held as text. The RTSPPort property carries a RangeValidation attribute with bounds 0
        /// and 65535.
        /// </summary>
        private string rtspPort;

        #region 属性

        [XmlElement(ElementName = "Sequence")]
        public virtual int Sequence { get; set; }

        [XmlElement(ElementName = "DomainCode")]
        public virtual string DomainCode { get; set; }

        // 设备编号

        [XmlElement(ElementName = "DevCode")]
        public virtual string DevCode { get; set; }

        [XmlElement(ElementName = "ConnectCode")]
        public virtual string ConnectCode { get; set; }

        // 设备的名称

        [XmlElement(ElementName = "DevName")]
        [RegexpValidation(@"^([^'|\""|)|;|<|>|$|%|@|\-|:|/|?|*|\\|\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER_BYTE", "1,128", false, 128)]
        public virtual string DevName { get; set; }

        // 标记是否是影子设备

        [XmlElement(ElementName = "IsShadowDev")]
        public virtual string IsShadowDev { get; set; }

        // 影子设备原编号

        [XmlElement(ElementName = "OrigDevCode")]
        public virtual string OrigDevCode { get; set; }

        // 影子设备原归属域

        [XmlElement(ElementName = "OriDevDomainCode")]
        public virtual string OriDevDomainCode { get; set; }

        // 影子设备原类型

        [XmlElement(ElementName = "OrigDevDomainType")]
        public virtual DevDomainType OrigDevDomainType { get; set; }

        [XmlElement(ElementName = "Rename")]
        public string Rename { get; set; }

        [XmlElement(ElementName = "DevFormType")]
        public virtual DevFormType? DevFormType { get; set; }

        [XmlElement(ElementName = "DevVendorType")]
        public virtual string DevVendorType { get; set; }

        // 设备的参数

        [XmlElement(ElementName = "Param")]
        public virtual string Param { get; set; }

        /// <summary>
        /// 设备型号
        /// </summary>
        [XmlElement(ElementName = "DevModelType")]
        public virtual string DevModelType { get; set; }

        [XmlElement(ElementName = "DevIPType")]
        public virtual BroadcastIpTypeEnum? DevIpType { get; set; }

        // 设备IP地址

        [XmlElement(ElementName = "DevIP")]
        [RegexpValidation(@"(^((1?\d?\d|(2([0-4]\d|5[0-5])))\.){3}(1?\d?\d|(2([0-4]\d|5[0-5])))$)|(^\s{0,0}$)", "VALIDATE_STANDARD_IPV4", "", true, 0)]
        public virtual string DevIp { get; set; }

        [XmlElement(ElementName = "DevProtocolType")]
        public virtual string DevProtocolType { get; set; }

        [XmlElement(ElementName = "DCGCode")]
        public virtual string DCGCode { get; set; }

        [XmlElement(ElementName = "DCGIP")]
        public virtual string DCGIp { get; set; }

        /// <summary>
        /// NVRIp and NVRName below have no XmlElement attribute. XmlSerializer still writes them,
        /// under their property names NVRIp and NVRName.
        /// </summary>
        [XmlElement(ElementName = "NVRCode")]
        public virtual string NVRCode { get; set; }

        // 所属NVR的IP地址

        public string NVRIp { get; set; }

        // 所属NVR的名称

        public string NVRName { get; set; }

        // 直连设备的推荐优先顺序

        [XmlElement(ElementName = "DirectConnectFirst")]
        public virtual DirectConnectType? DirectconnectFirst { get; set; }

        /// <summary>
        /// When null, this element is omitted from the XML through
        /// ShouldSerializeMaxDirectConnectNum.
        /// </summary>
        [XmlElement(ElementName = "MaxDirectConnectNum")]
        public virtual int? MaxDirectConnectNum { get; set; }

        // 设备的视频制式

        [XmlElement(ElementName = "VideoFormat")]
        public virtual VideoFormatType? VideoFormat { get; set; }

        // 设备的告警启用

        [XmlElement(ElementName = "DevAlarmEnable")]
        public virtual DeviceEnable? DevAlarmEnable { get; set; }

        [XmlElement(ElementName = "IsOnline")]
        public virtual OnlineStatueType? IsOnline { get; set; }

        // 设备的用户名

        [XmlElement(ElementName = "DevUser")]
        [RegexpValidation(@"^[-_0-9a-zA-Z]{{PARAM=0},{PARAM=1}}$", "VALIDATE_DIGIT_LETTER", "0,32", false, 0)]
        public virtual string DeviceUser
        {
            get { return deviceUser; }
            set
            {
                // The field is set before the notification, so any handler that reads DeviceUser
                // gets the new value.
                deviceUser = value;
                NotifyPropertyChanged(() => DeviceUser);
            }
        }

        // 设备的密码

        [XmlElement(ElementName = "DevPWD")]
        public virtual string DevicePassword
        {
            get { return devicePassword; }
            set
            {
                devicePassword = value;
                NotifyPropertyChanged(() => DevicePassword);
            }
        }

        /// <summary>
        /// Unlike DevicePassword, this is an auto-property and raises no change notification.
        /// </summary>
        [XmlElement(ElementName = "DevRegPWD")]
        public virtual string DeviceRegPassword { get; set; }

        // 设备是否支持静态流量控制

        [XmlElement(ElementName = "BlanceSupport")]
        public virtual BalanceEnable? BalanceSupport { get; set; }

        // 设备接入结果

        [XmlElement(ElementName = "Result")]
        public virtual string Result { get; set; }

        [XmlElement(ElementName = "DevGW")]
        public virtual string DevGw { get; set; }

        [XmlElement(ElementName = "MaxMTU")]
        public virtual string MaxMtu { get; set; }

        [XmlElement(ElementName = "WatermarkSupport")]
        public virtual string WatermarkSupport { get; set; }

        [XmlElement(ElementName = "EncrytransSupport")]
        public virtual string EncrytransSupport { get; set; }

        [XmlElement(ElementName = "CacheSupport")]
        public virtual string CacheSupport { get; set; }

        [XmlElement(ElementName = "DevSN")]
        public virtual string DevSN { get; set; }

        /// <summary>
        /// Capability counts are kept as raw strings. No numeric parsing or range check happens
        /// when they are read from XML.
        /// </summary>
        [XmlElement(ElementName = "MaxVideoNum")]
        public virtual string MaxVideoNum { get; set; }

        [XmlElement(ElementName = "MaxAudioInNum")]
        public virtual string MaxAudioInNum { get; set; }

        [XmlElement(ElementName = "MaxAudioOutNum")]
        public virtual string MaxAudioOutNum { get; set; }

        [XmlElement(ElementName = "MaxAlarmInNum")]
        public virtual string MaxAlarmInNum { get; set; }

        [XmlElement(ElementName = "MaxAlarmOutNum")]
        public virtual string MaxAlarmOutNum { get; set; }

        [XmlElement(ElementName = "MaxSerialNum")]
        public virtual string MaxSerialNum { get; set; }

        [XmlElement(ElementName = "ParentCode")]
        public virtual string ParentCode { get; set; }

        /// <summary>
        /// This string wrapper is the XML form of StatusDetail, which itself is XmlIgnore.
        /// </summary>
        [XmlElement("StatusDetail")]
        public string StatusDetailString
        {
            // Writes the enum's numeric value, not its member name. For example, a member with
            // value 2 becomes "2".
            get { return ((int)StatusDetail).ToString(); }
            set
            {
                int temp;
                // For example, "3" becomes (StatusDetailType)3, while null, "" or "abc" fail
                // TryParse and become Normal. Any parsed integer is cast as is, even one that
                // names no member.
                if (int.TryParse(value, out temp))
                    StatusDetail = (StatusDetailType)temp;
                else
                    StatusDetail = StatusDetailType.Normal;
            }
        }

        /// <summary>
        /// Ignored so that the status is written once, through StatusDetailString.
        /// </summary>
        [XmlIgnore]
        public virtual StatusDetailType StatusDetail { get; set; }

        /// <summary>
        /// Group ID and name are kept locally and never appear in the XML.
        /// </summary>
        [XmlIgnore]
        public virtual string DeviceGroupID { get; set; }

        [XmlIgnore]
        public virtual string DeviceGroupName { get; set; }

        [XmlElement("DevPort")]
        public virtual string DevicePort { get; set; }

        #endregion

        #region 非传输字段

        /// <summary>
        /// IsSelected, IsValidating and IsSucceed are local flags kept out of the XML. Each one
        /// notifies on set.
        /// </summary>
        [XmlIgnore]
        public virtual bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                NotifyPropertyChanged(() => IsSelected);
            }
        }

        [XmlIgnore]
        public virtual bool IsValidating
        {
            get { return isValidating; }
            set
            {
                isValidating = value;
                NotifyPropertyChanged(() => IsValidating);
            }
        }

        // 是否支持多种接入方式登录
        [XmlIgnore]
        public virtual bool IsLoginTypeEnable { get; set; }

        [XmlIgnore]
        public virtual bool IsSucceed
        {
            get { return isSucceed; }
            set
            {
                isSucceed = value;
                NotifyPropertyChanged(() => IsSucceed);
            }
        }

        // 用来判断添加设备是否已经添加
        [XmlIgnore]
        public bool isAdded { get; set; }

        // 单个设备的接入方式
        [XmlIgnore]
        public string ConnectType { get; set; }

        /// <summary>
        /// 因为有些多图像产品需要补入图像id的情况，这种情况需要区分模拟图像（自动补图像时需要补入正确的图像ID）
        /// </summary>
        [XmlElement(ElementName = "IMGType")]
        public string IMGType { get; set; }

        #endregion

        #region shouldserialize

        /// <summary>
        /// XmlSerializer looks for ShouldSerialize plus a property name, and a false result leaves
        /// that element out. Each method here returns HasValue, so a null value writes nothing and
        /// a set value is written.
        /// </summary>
        public virtual bool ShouldSerializeDevFormType()
        {
            return DevFormType.HasValue;
        }

        /// <summary>
        /// Named after the property DevIpType, not the element DevIPType. Renaming the property
        /// means renaming this method too.
        /// </summary>
        public virtual bool ShouldSerializeDevIpType()
        {
            return DevIpType.HasValue;
        }

        /// <summary>
        /// The name must match the property's exact spelling, DirectconnectFirst with a lower-case
        /// c, or the check is not applied.
        /// </summary>
        public virtual bool ShouldSerializeDirectconnectFirst()
        {
            return DirectconnectFirst.HasValue;
        }

        public virtual bool ShouldSerializeMaxDirectConnectNum()
        {
            return MaxDirectConnectNum.HasValue;
        }

        public virtual bool ShouldSerializeVideoFormat()
        {
            return VideoFormat.HasValue;
        }

        public virtual bool ShouldSerializeDevAlarmEnable()
        {
            return DevAlarmEnable.HasValue;
        }

        public virtual bool ShouldSerializeIsOnline()
        {
            return IsOnline.HasValue;
        }

        public virtual bool ShouldSerializeBalanceSupport()
        {
            return BalanceSupport.HasValue;
        }

        #endregion

        #region NVR设备和前端设备一并删除的业务处理

        /// <summary>
        /// Kept out of the XML and used only locally.
        /// </summary>
        [XmlIgnore]
        public string WholeDevCode { get; set; }

        /// <summary>
        /// 设备接入方式
        /// </summary>
        [XmlElement("RegMode")]
        public virtual ConnectTypeEnum RegMode { get; set; }

        /// <summary>
        /// 设备的制式
        /// </summary>
        [XmlElement("Mode")]
        public virtual int VideoMode { get; set; }

        /// <summary>
        /// 设备的接入结果
        /// </summary>
        [XmlElement(ElementName = "RegisterErr")]
        public string RegisterErr { get; set; }

        /// <summary>
        /// 设备的删除步骤
        /// </summary>
        [XmlElement(ElementName = "DeleteStatus")]
        public string DeleteStatus { get; set; }

        #endregion

        [XmlElement(ElementName = "RTSPEnable")]
        public virtual long RTSPEnable
        {
            get
            {
                return rtspEnable;
            }
            set
            {
                rtspEnable = value;
                NotifyPropertyChanged(() => RTSPEnable);
            }
        }

        /// <summary>
        /// The range bounds apply to the string property's text. The setter stores the text as
        /// given, then notifies.
        /// </summary>
        [XmlElement("RTSPPort")]
        [RangeValidation(0d, 65535d, true, "NUMBERIC_RANGE_SIZE")]
        public virtual string RTSPPort
        {
            get
            {
                return rtspPort;
            }
            set
            {
                rtspPort = value;
                NotifyPropertyChanged(() => RTSPPort);
            }
        }
    }
}
