/*
 * Represents one camera (video input channel) record that is read from and written to XML, merged
 * with fresh server data, stored as one pipe-delimited cache line and sorted for display.
 * Instances come from XML, from ConvertFromBasic or from Parse; UpdateDeviceInfo then copies
 * changed fields from a newer record into an existing one and reports whether anything tracked
 * changed. ToCacheContent and Parse share a fixed order of 22 fields, so both must change
 * together. GroupCode depends on IsExDomain, so IsExDomainString should be set before GroupCode is
 * read or written. VideoInChanInfoComparer orders cameras by group and then by camera code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Serializable and an XML root here let the whole record round-trip through XmlSerializer,
    /// while ToCacheContent and Parse give a compact text form for the cache.
    /// </summary>
    [Serializable]
    [XmlRoot("VideoInChanInfo")]
    public class VideoInChanInfo : DeviceBase ,Device.ICanCache
    {
        #region Private 字段

        /// <summary>
        /// These string backing fields are filled only through setters that store the result of
        /// StringPool.Instance.GetString, except where Parse assigns domainCode directly.
        /// </summary>
        string _groupID;
        /// <summary>
        /// Lazily filled copy of the cross-domain group code for the current GroupID; only the
        /// GroupCode setter clears it, so setting GroupID directly leaves an older value in place.
        /// </summary>
        string _exdomainGroupCode;
        string nvrCode;
        string isExDomainString;
        string vendorType;
        string devModelType;
        string devProtocolType;
        /// <summary>
        /// Plain int with no pooling, unlike the string fields around it.
        /// </summary>
        int protocolType;
        string domainCode;
        #endregion
        #region 属性

        /// <summary>
        /// 摄像机编号(外域编码)
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode { get; set; }

        /// <summary>
        /// 摄像机类型
        /// </summary>
        [XmlElement(ElementName = "CameraType")]
        public CameraType CameraType { get; set; }

        /// <summary>
        /// 是否是影子设备0：实设备；
        /// 1： 影子设备
        /// </summary>
        [XmlElement(ElementName = "IsShadowDev")]
        public string IsShadowDev { get; set; }

        /// <summary>
        ///  收藏目录或高清结果集原设备ID
        /// </summary>
        [XmlElement(ElementName = "OrigDevCode")]
        public string OrigDevCode { get; set; }

        /// <summary>
        /// 原设备所属域
        /// </summary>
        [XmlElement(ElementName = "OriDevDomainCode")]
        public string OriDevDomainCode { get; set; }

        /// <summary>
        /// 原设备域类型
        /// </summary>
        [XmlElement(ElementName = "OrigDevDomainType")]
        public virtual DevDomainType OrigDevDomainType { get; set; }

        /// <summary>
        /// 该设备的父设备编码
        /// </summary>
        [XmlElement("ParentCode")]
        public string DevCode { get; set; }

        /// <summary>
        /// 语音广播IP类型
        /// </summary>
        [XmlElement(ElementName = "BroadcastIPType")]
        public BroadcastIpTypeEnum BroadcastIpType { get; set; }

        /// <summary>
        /// 摄像机位置描述
        /// </summary>
        [XmlElement(ElementName = "CameraLocation")]
        public virtual string CameraLocation { get; set; }

        /// <summary>
        /// 摄像机名称
        /// </summary>
        [XmlElement(ElementName = "CameraName")]
        public virtual string RealCameraName { get; set; }
        /// <summary>
        /// 用于显示的摄像机名称，只获取，不可设置
        /// </summary>
        public string CameraName
        {
            get
            {
                // AliasName takes priority when it is non-empty; with AliasName "" and
                // RealCameraName "Gate", the result is "Gate".
                return string.IsNullOrEmpty(AliasName) ? RealCameraName : AliasName;
            }
        }
        /// <summary>
        /// 语音输入权限
        /// </summary>
        [XmlElement(ElementName = "VoiceInEnable")]
        public virtual VoiceInEnableType VoiceInEnable { get; set; }

        /// <summary>
        /// 网路类型，参考NetType
        /// </summary>
        [XmlElement(ElementName = "NetType")]
        public virtual VideoNetType NetType { get; set; }

        /// <summary>
        /// 是否支持智能分析
        /// </summary>
        [XmlElement(ElementName = "IsIntelligent")]
        public virtual VideoIntelligentSupport IsIntelligent { get; set; }

        /// <summary>
        /// NVR域编码
        /// </summary>
        [XmlElement(ElementName = "NVRCode")]
        public virtual string NVRCode {
            get {
                return nvrCode;
            }
            set {
                // The value stored is whatever StringPool.Instance.GetString returns, the same
                // pattern used by the other pooled setters in this class.
                nvrCode = StringPool.Instance.GetString(value);
            }
        }

        /// <summary>
        /// 摄像机创建时间
        /// </summary>
        [XmlElement(ElementName = "DevCreateTime")]
        public virtual string DevCreateTime { get; set; }
        /// <summary>
        /// 是否跨域0：本域摄像机；
        /// 1：跨域摄像机
        /// </summary>
        [XmlElement(ElementName = "IsExDomian")]
        public string IsExDomainString {
            // Raw flag text behind IsExDomain; only the exact text "1" makes IsExDomain return
            // true.
            get {
                return isExDomainString;
            }
            set {
                isExDomainString = StringPool.Instance.GetString(value);
            }
        }

        /// <summary>
        /// 摄像机IP
        /// </summary>
        [XmlElement(ElementName = "DevIP")]
        public string DeviceIP{ get; set; }
        /// <summary>
        /// 所属分组编码
        /// </summary>
        [XmlElement(ElementName = "GroupID")]
        public override string GroupID {
            get {
                return _groupID;
            }
            set {
                // Writing GroupID here does not reset _exdomainGroupCode.
                _groupID = StringPool.Instance.GetString(value); ;
            }
        }
        /// <summary>
        /// For a cross-domain camera the getter derives the code from GroupID through
        /// DeviceGroupEntity.GetExDomainGroupCode and caches it; for a local camera it returns
        /// GroupID unchanged. Not serialized, because GroupID already carries the data.
        /// </summary>
        [XmlIgnore]
        public virtual string GroupCode {
            get {
                if (IsExDomain)
                {
                    // The lookup runs again whenever the cached value is null or empty, so an
                    // empty result is recomputed on every read.
                    if (string.IsNullOrEmpty(_exdomainGroupCode))
                    {
                        _exdomainGroupCode = DeviceGroupEntity.GetExDomainGroupCode(GroupID);
                    }
                    return _exdomainGroupCode;
                }
                else
                {
                    return GroupID;
                }
            }
            set {
                if (IsExDomain)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        // When CheckIsExDomain accepts the value, every "#0#" is turned into "#"
                        // before it is stored; for example "A#0#B" becomes "A#B". Other values,
                        // including null or empty, are stored as given.
                        if (DeviceGroupEntity.CheckIsExDomain(value))
                        {
                            GroupID = value.Replace("#0#", "#");
                        }
                        else
                        {
                            GroupID = value;
                        }
                    }
                    else
                    {
                        GroupID = value;
                    }
                    // Clearing the cache makes the next read derive the code again from the new
                    // GroupID.
                    _exdomainGroupCode = null;
                }
                else
                {
                    GroupID = value;
                } 
            }
        }
        /// <summary>
        /// 在线信息 
        /// 0：未知
        /// 1：在线 
        /// 2：离线 
        /// 3：未注册
        /// 4 :sip不可达
        /// </summary>
        [XmlElement(ElementName = "IsOnline")]
        public virtual OnlineStatueType IsOnline { get; set; }

        /// <summary>
        /// 服务器返回标准格式
        /// 厂家类型
        /// </summary>
        [XmlElement(ElementName = "DevVendorType")]
        public virtual string DevVendorType {
            get {
                return vendorType;
            }
            set {
                vendorType = StringPool.Instance.GetString(value);
            }
        }

        /// <summary>
        /// 服务器返回标准格式
        /// 设备型号
        /// </summary>
        [XmlElement(ElementName = "DevModelType")]
        public virtual string DevModelType {
            get {
                return devModelType;
            }
            set {
                devModelType = StringPool.Instance.GetString(value);
            }
        }

        /// <summary>
        /// 服务器返回标准格式
        /// 设备协议类型
        /// </summary>
        [XmlElement(ElementName = "DevProtocolType")]
        public virtual string DevProtocolType {
            get {
                return devProtocolType;
            }
            set {
                devProtocolType = StringPool.Instance.GetString(value);
            }
        }

        /// <summary>
        /// 服务器返回标准格式
        /// 设备厂商提供的协议类型
        /// </summary>
        [XmlElement(ElementName = "ProtocolType")]
        public virtual int ProtocolType {
            get {
                return protocolType;
            }
            set {
                protocolType = value;
            }
        }

        /// <summary>
        /// 设备渠道信息
        /// 类型为：csg:EVT-5-主设备->5-本地前端4-公共前端3-本地后端2-公共后端
        /// </summary>
        [XmlElement(ElementName = "DevFormType")]
        public virtual DevFormType DevFormType { get; set; }


        /// <summary>
        /// 别名，可以修改的设备列表显示名称，如果为空则显示CameraName
        /// </summary>
        [XmlIgnore]
        public string AliasName { get; set; }

        /// <summary>
        /// DeviceLabel, AliasName, Lon and Lat are left out of the XML and are not written by
        /// ToCacheContent, so they live only in memory.
        /// </summary>
        [XmlIgnore]
        public DeviceLabelType DeviceLabel { get; set; }

        /// <summary>
        /// 域编码
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode
        {
            get
            {
                return domainCode;
            }
            set
            {
                domainCode = StringPool.Instance.GetString(value);
            }
        }
        [XmlIgnore]
        public string Lon { get; set; }

        [XmlIgnore]
        public string Lat { get; set; }
        #endregion
        /// <summary>
        /// 从服务端下来的摄像机信息统一转换为用户信息
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool UpdateDeviceInfo(DeviceBase item)
        {
            // Returns false when item is not a VideoInChanInfo or when none of the compared fields
            // differ. CameraCode, GroupID, DomainCode, IsExDomainString, BroadcastIpType,
            // VoiceInEnable, ProtocolType and DevFormType are not merged and keep their current
            // values.
            bool result = false;
            VideoInChanInfo infomation = item as VideoInChanInfo;
            if (infomation != null)
            {
                if (string.IsNullOrEmpty(infomation.CameraLocation))
                {
                    // The incoming object itself is changed: an empty location is replaced by the
                    // resource text before the comparison, so a stored location equal to that text
                    // counts as unchanged.
                    infomation.CameraLocation = "UnsetCameraLocation".FindResource();
                }
                // String fields compare by value with != and enum fields by their numeric value.
                if ((infomation.CameraLocation) != this.CameraLocation)
                {
                    result = true;
                    this.CameraLocation = infomation.CameraLocation;
                }
                if ((infomation.RealCameraName) != this.RealCameraName)
                {
                    result = true;
                    this.RealCameraName = infomation.RealCameraName;
                }
                if ((infomation.DevCode) != this.DevCode)
                {
                    result = true;
                    this.DevCode = infomation.DevCode;
                }
                if ((infomation.DevCreateTime) != this.DevCreateTime)
                {
                    result = true;
                    this.DevCreateTime = infomation.DevCreateTime;
                }
                if ((infomation.DevModelType) != this.DevModelType)
                {
                    result = true;
                    this.DevModelType = infomation.DevModelType;
                }
                if ((infomation.CameraType) != this.CameraType)
                {
                    result = true;
                    this.CameraType = infomation.CameraType;
                }
                if ((infomation.DevProtocolType) != this.DevProtocolType)
                {
                    result = true;
                    this.DevProtocolType = infomation.DevProtocolType;
                }
                if ((infomation.DevVendorType) != this.DevVendorType)
                {
                    result = true;
                    this.DevVendorType = infomation.DevVendorType;
                }
                // The IP is copied without setting result, so a change in DeviceIP alone leaves
                // the return value false.
                if ((infomation.DeviceIP) != this.DeviceIP)
                {
                    this.DeviceIP = infomation.DeviceIP;
                }
                if ((infomation.IsShadowDev) != this.IsShadowDev)
                {
                    result = true;
                    this.IsShadowDev = infomation.IsShadowDev;
                }
                if ((infomation.NVRCode) != this.NVRCode)
                {
                    result = true;
                    this.NVRCode = infomation.NVRCode;
                }
                if ((infomation.OriDevDomainCode) != this.OriDevDomainCode)
                {
                    result = true;
                    this.OriDevDomainCode = infomation.OriDevDomainCode;
                }
                if ((infomation.OrigDevCode) != this.OrigDevCode)
                {
                    result = true;
                    this.OrigDevCode = infomation.OrigDevCode;
                }
                if ((infomation.IsIntelligent) != this.IsIntelligent)
                {
                    result = true;
                    this.IsIntelligent = infomation.IsIntelligent;
                }
                if ((infomation.IsOnline) != this.IsOnline)
                {
                    result = true;
                    this.IsOnline = infomation.IsOnline;
                }
                if ((infomation.NetType) != this.NetType)
                {
                    result = true;
                    this.NetType = infomation.NetType;
                }
            }
            return result;
        }
        /// <summary>
        /// DeviceCode and CameraCode share one storage; setting either changes both.
        /// </summary>
        public override string DeviceCode
        {
            get
            {
                return CameraCode;
            }
            set
            {
                CameraCode = value;
            }
        }
        public override DevEnum DeviceType
        {
            get;
            set;
        }

        public string FullDevCode
        {
            // Joins the parent device code and the domain code with '#'; DevCode "P1" and
            // DomainCode "D2" give "P1#D2", and a null part becomes empty text, giving "#D2".
            get { return string.Format("{0}#{1}", DevCode, DomainCode); }
        }

        [XmlIgnore]
        public override bool IsExDomain
        {
            get
            {
                // Any value other than "1", including null or "0", reads as a local camera.
                return this.IsExDomainString == "1";
            }
            set
            {
                // Goes through IsExDomainString, so the stored text is always "1" or "0" after
                // this setter runs.
                this.IsExDomainString = value ? "1" : "0";
            }
        }

        /// <summary>
        /// 将视频监控基本信息转换为设备视频通道信息
        /// </summary>
        /// <param name="entity">视频监控基本信息</param>
        /// <returns>视频通道信息出现错误时返回空</returns>
        public static VideoInChanInfo ConvertFromBasic(Device.VideoChannelBasicInfo entity)
        {
            // entity and its CameraCode must not be null. The domain code is the last
            // '#'-separated part of the camera code: "C01#D9" gives "D9", and a code with no '#'
            // is used whole. IsExDomainString and GroupID stay unset, so the result counts as a
            // local camera.
            string[] devCodeInfos = entity.CameraCode.Split('#');
            return new VideoInChanInfo
            {
                CameraCode = entity.CameraCode,
                RealCameraName = entity.RealCameraName,
                CameraLocation = entity.CameraLocation,
                CameraType = entity.CameraType,
                DevCode = entity.DevCode,
                BroadcastIpType=entity.BroadcastIpType,
                VoiceInEnable=entity.VoiceInEnable,
                NVRCode = string.Empty,
                DomainCode = devCodeInfos[devCodeInfos.Length-1],
                ProtocolType=entity.ProtocolType
            };
        }

        
        /// <summary>
        /// Writes 22 fields separated by 21 '|' characters, with enums as their integer values, and
        /// ends with a line terminator. The position of each field must match the indexes used in
        /// Parse.
        /// </summary>
        public string ToCacheContent()
        {
            var sb = new StringBuilder();
            //CameraCode, CameraType, IsShadowDev, OrigDevCode, OriDevDomainCode, DevCode, BroadcastIpType,
            //CameraLocation, CameraName, VoiceInEnable, NetType, IsIntelligent, NVRCode, DevCreateTime,
            //IsExDomian, GroupID, IsOnline, VendorType, ModelType, ProtocolType, DevFormType
            sb.Append(CameraCode).Append('|');
            sb.Append((int)CameraType).Append('|');
            sb.Append(IsShadowDev).Append('|');
            sb.Append(OrigDevCode).Append('|');
            sb.Append(OriDevDomainCode).Append('|');
            sb.Append(DevCode).Append('|');
            sb.Append((int)BroadcastIpType).Append('|');
            sb.Append(CameraLocation).Append('|');
            sb.Append(RealCameraName).Append('|');
            sb.Append((int)VoiceInEnable).Append('|');
            sb.Append((int)NetType).Append('|');
            sb.Append((int)IsIntelligent).Append('|');
            sb.Append(NVRCode).Append('|');
            sb.Append(DevCreateTime).Append('|');
            sb.Append(IsExDomainString).Append('|');
            sb.Append(GroupID).Append('|');
            sb.Append((int)IsOnline).Append('|');
            sb.Append(DevVendorType).Append('|');
            sb.Append(DevModelType).Append('|');
            sb.Append(DevProtocolType).Append('|');
            sb.Append((int)DevFormType).Append('|');
            // The domain code is read from the backing field and ends the line; a terminator left
            // on the line passed to Parse would stay inside the domain code, since Parse keeps
            // everything after the last '|'.
            sb.AppendLine(domainCode);
            return sb.ToString();
        }

        public static VideoInChanInfo Parse(string line)
        {
            // Splits on every '|', so each field is expected to be free of that character for the
            // indexes below to line up.
            var arr = line.Split('|');
            // A line with fewer than 22 parts, such as one with the final domain code field
            // missing, is logged and yields null; parts past index 21 are ignored.
            if (arr.Length < 22)
            {
                LogService.Debug(line);
                return null;
            }
            // int.Parse on any enum field throws for text that is empty, non-numeric or out of int
            // range; the catch below turns that into a log entry and null. A numeric value is cast
            // to the enum without checking that it is defined.
            try
            {
                return new VideoInChanInfo
                       {
                           CameraCode = arr[0],
                           CameraType = (CameraType)int.Parse(arr[1]),
                           IsShadowDev = arr[2],
                           OrigDevCode = arr[3],
                           OriDevDomainCode = arr[4],
                           DevCode = arr[5],
                           BroadcastIpType = (BroadcastIpTypeEnum)int.Parse(arr[6]),
                           CameraLocation = arr[7],
                           RealCameraName = arr[8],
                           VoiceInEnable = (VoiceInEnableType)int.Parse(arr[9]),
                           NetType = (VideoNetType)int.Parse(arr[10]),
                           IsIntelligent = (VideoIntelligentSupport)int.Parse(arr[11]),
                           NVRCode = arr[12],
                           DevCreateTime = arr[13],
                           IsExDomainString = arr[14],
                           GroupID = arr[15],
                           IsOnline = (OnlineStatueType)int.Parse(arr[16]),
                           DevVendorType = arr[17],
                           DevModelType = arr[18],
                           DevProtocolType = arr[19],
                           DevFormType = (DevFormType)int.Parse(arr[20]),
                           domainCode = arr[21]
                       };
            }
            catch (Exception)
            {
                // Any failure while building the object, not only a parse error, ends here and
                // yields null instead of throwing.
                LogService.Debug(line);
                return null;
            }
        }
    }

    /// <summary>
    /// Sorts cameras by group first and then by camera code within a group, both with ordinal
    /// comparison, so case and culture have no effect.
    /// </summary>
    public class VideoInChanInfoComparer : IComparer<VideoInChanInfo>
    {
        /// <summary>
        /// One shared instance is created when the type is first used; the comparer keeps no state,
        /// so every caller can share it.
        /// </summary>
        private static VideoInChanInfoComparer _instance = new VideoInChanInfoComparer();

        public static VideoInChanInfoComparer Instance
        {
            get
            {
                return _instance;
            }
        }

        public int Compare(VideoInChanInfo x, VideoInChanInfo y)
        {
            // Reading GroupCode may call DeviceGroupEntity.GetExDomainGroupCode for a cross-domain
            // camera whose code is not cached yet. A null code sorts before any non-null code, and
            // x and y themselves must not be null.
            int compareResult = string.CompareOrdinal(x.GroupCode, y.GroupCode);
            if (compareResult == 0)
            {
                // Only cameras in the same group reach this comparison; for example codes "A10"
                // and "A9" sort as "A10" first, because '1' comes before '9'.
                return string.CompareOrdinal(x.CameraCode, y.CameraCode);
            }
            else
            {
                return compareResult;
            }
        }
    }
}
