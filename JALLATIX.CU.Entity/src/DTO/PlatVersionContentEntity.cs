/*
 * Maps the LocalConfigInfo XML document about the local platform onto string properties. XmlRoot
 * fixes the root element name, and each property's XmlElement attribute fixes the name of its
 * child element. Every value, including yes/no style settings such as AcceptRegister, IsProxy,
 * IsCluster and IsMinSystem, is kept as raw text, so callers compare strings and an unexpected
 * spelling is not caught here. ResultCode is the value to check first, because nothing in this
 * class ties the remaining fields to a successful result.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
     /// <summary>
    /// OMUPlatVersionContent对应表LocalConfigInfo的数据信息实体
    /// </summary>
    [Serializable()]
    [XmlRoot("LocalConfigInfo")]
    public class PlatVersionContentEntity
    {
        /// <summary>
        /// Kept as a plain string, so a value other than the two documented ones is stored
        /// unchanged, and a case-sensitive comparison treats a differently cased "success" as not
        /// equal.
        /// </summary>
        private string resultCode;
        /// <summary>
        /// 查询返回值,SUCCESS为操作成功,FAIL为操作失败
        /// </summary>
        [XmlElement("ResultCode")]
        public string ResultCode
        {
            // Placing the setter before the getter has no effect on behaviour or on serialization.
            set { resultCode = value; }
            get { return resultCode; }
        }
        private string versionInfo;
        /// <summary>
        /// WS300A版本号
        /// </summary>
        [XmlElement("VersionInfo")]
        public string VersionInfo
        {
            set { versionInfo = value; }
            get { return versionInfo; }
        }
        private string deviceID;
        /// <summary>
        /// 设备编码
        /// </summary>
        [XmlElement("DeviceID")]
        public string DeviceID
        {
            set { deviceID = value; }
            get { return deviceID; }
        }
        private string deviceStatus;
        /// <summary>
        /// 设备状态
        /// </summary>
        [XmlElement("DeviceStatus")]
        public string DeviceStatus
        {
            set { deviceStatus = value; }
            get { return deviceStatus; }
        }
        /// <summary>
        /// No enumeration backs this value; which text stands for each of the platform forms in the
        /// summary is decided by whoever produces and reads the XML.
        /// </summary>
        private string deviceType;
        /// <summary>
        /// 平台类型
        /// 标识平台是管理域管理平台、WS300A采集平台，采分和管理合设还是采分和管理分设
        /// </summary>
        [XmlElement("DeviceType")]
        public string DeviceType
        {
            set { deviceType = value; }
            get { return deviceType; }
        }
        /// <summary>
        /// A missing element leaves this null, which a caller reading it as an on/off setting must
        /// handle separately from an explicit off value.
        /// </summary>
        private string enableTransmit;
        /// <summary>
        /// 是否开启数据传输功能
        /// </summary>
        [XmlElement("EnableTransmit")]
        public string EnableTransmit
        {
            set { enableTransmit = value; }
            get { return enableTransmit; }
        }
        private string deviceName;
        /// <summary>
        /// 平台名称
        /// </summary>
        [XmlElement("DeviceName")]
        public string DeviceName
        {
            set { deviceName = value; }
            get { return deviceName; }
        }
        /// <summary>
        /// The one-of-two rule in the summary is not enforced by this class; null or any other
        /// string can be assigned or deserialized.
        /// </summary>
        private string workMode;
        /// <summary>
        /// 工作模式：CLUSTER or PRIVATE，两者必占其一
        /// </summary>
        [XmlElement("WorkMode")]
        public string WorkMode
        {
            set { workMode = value; }
            get { return workMode; }
        }
        private string devDescribe;
        /// <summary>
        /// 平台描述
        /// </summary>
        [XmlElement("DevDescribe")]
        public string DevDescribe
        {
            set { devDescribe = value; }
            get { return devDescribe; }
        }
        /// <summary>
        /// Stored as given, with no IP format check, and it may be null when the element is absent.
        /// </summary>
        private string fatherIp;
        /// <summary>
        /// 父域ip
        /// </summary>
        [XmlElement("FatherIp")]
        public string FatherIp
        {
            set { fatherIp = value; }
            get { return fatherIp; }
        }
        private string acceptRegister;
        /// <summary>
        /// 接受注册或者不接受注册
        /// </summary>
        [XmlElement("AcceptRegister")]
        public string AcceptRegister
        {
            set { acceptRegister = value; }
            get { return acceptRegister; }
        }
        private string clusterMembType;
        /// <summary>
        /// WS300A下属平台类型
        /// </summary>
        [XmlElement("ClusterMembType")]
        public string ClusterMembType
        {
            set { clusterMembType = value; }
            get { return clusterMembType; }
        }
        /// <summary>
        /// Separate from the domain names in the report detail entities; this one describes the
        /// local platform only.
        /// </summary>
        private string domainName;
        /// <summary>
        /// WS300A域名(用户可配置)
        /// </summary>
        [XmlElement("DomainName")]
        public string DomainName
        {
            set { domainName = value; }
            get { return domainName; }
        }
        private string domainType;
        /// <summary>
        /// 域类型
        /// </summary>
        [XmlElement("DomainType")]
        public string DomainType
        {
            set { domainType = value; }
            get { return domainType; }
        }
        private string isProxy;
        /// <summary>
        /// 是否配置了代理
        /// </summary>
        [XmlElement("IsProxy")]
        public string IsProxy
        {
            set { isProxy = value; }
            get { return isProxy; }
        }
        private string floatIp;
        /// <summary>
        /// 所在域的浮动IP
        /// </summary>
        [XmlElement("FloatIp")]
        public string FloatIp
        {
            set { floatIp = value; }
            get { return floatIp; }
        }
        private string localIp;
        /// <summary>
        /// WS300A本机地址
        /// </summary>
        [XmlElement("LocalIp")]
        public string LocalIp
        {
            set { localIp = value; }
            get { return localIp; }
        }
        private string wideIp;
        /// <summary>
        /// WS300A IP可达地址
        /// </summary>
        [XmlElement("WideIp")]
        public string WideIp
        {
            set { wideIp = value; }
            get { return wideIp; }
        }
        /// <summary>
        /// Held independently of WorkMode; this class keeps no link between the two mode values.
        /// </summary>
        private string esightWorkMode;
        /// <summary>
        /// WS300A工作模式
        /// </summary>
        [XmlElement("EsightWorkMode")]
        public string EsightWorkMode
        {
            set { esightWorkMode = value; }
            get { return esightWorkMode; }
        }
        private string productType;
        /// <summary>
        /// 产品类型
        /// </summary>
        [XmlElement("ProductType")]
        public string ProductType
        {
            set { productType = value; }
            get { return productType; }
        }
        private string systemType;
        /// <summary>
        /// WS300A系统类型
        /// </summary>
        [XmlElement("SystemType")]
        public string SystemType
        {
            set { systemType = value; }
            get { return systemType; }
        }
        /// <summary>
        /// The field name hasRaidCard, the property name hasRaid and the element name hasRaid
        /// differ. Because XmlSerializer matches element names case-sensitively, the XML must use
        /// the lowercase "hasRaid" exactly, or the value stays null.
        /// </summary>
        private string hasRaidCard;
        /// <summary>
        /// 是否带raid卡(true表示带raid卡,false表示不带raid卡)
        /// </summary>
        [XmlElement("hasRaid")]
        public string hasRaid
        {
            set { hasRaidCard = value; }
            get { return hasRaidCard; }
        }
        /// <summary>
        /// Documented as "true" or "false" text, but any string is accepted, and there is no bool
        /// conversion here.
        /// </summary>
        private string isMinSystem;
        /// <summary>
        /// 是否是最小化系统
        /// true表示是
        ///false表示不是
        /// </summary>
        [XmlElement("IsMinSystem")]
        public string IsMinSystem
        {
            set { isMinSystem = value; }
            get { return isMinSystem; }
        }
        /// <summary>
        /// Nothing here links DiskMode to hasRaid; the RAID1/PLAIN rule in the summary holds only
        /// if whoever fills both values keeps it. For example, hasRaid "true" with DiskMode "PLAIN"
        /// is stored without complaint.
        /// </summary>
        private string diskMode;
        /// <summary>
        /// 磁盘模式(RAID1 or PLAIN,当带Raid卡时为RAID1,不带Raid卡时为PLAIN)
        /// </summary>
        [XmlElement("DiskMode")]
        public string DiskMode
        {
            set { diskMode = value; }
            get { return diskMode; }
        }
        private string storeType;
        /// <summary>
        /// 存储类型(用来区分当前存储是内置 or 外置)
        /// </summary>
        [XmlElement("StoreType")]
        public string StoreType
        {
            set { storeType = value; }
            get { return storeType; }
        }
        /// <summary>
        /// Stored separately from WorkMode and ClusterMembType, and no consistency between them is
        /// checked.
        /// </summary>
        private string isCluster;
        /// <summary>
        /// 是否属于集群形态（true表示属于集群形态,false表示不属于集群形态）
        /// </summary>
        [XmlElement("IsCluster")]
        public string IsCluster
        {
            set { isCluster = value; }
            get { return isCluster; }
        }
        /// <summary>
        /// Last element of the document; like the other address fields, it is plain text with no
        /// format check.
        /// </summary>
        private string natIP;
        /// <summary>
        /// NatIP
        /// </summary>
        [XmlElement("NatIP")]
        public string NatIP
        {
            set { natIP = value; }
            get { return natIP; }
        }
    }

}
