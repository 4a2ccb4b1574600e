/*
 * Describes one NVR input or output port as a DeviceBase, mapping its fields to XML elements such
 * as ID, Name and NVRCode. Values are kept as plain strings; only TrigleStatus and NormalStatus
 * raise NotifyPropertyChanged, using a lambda so the name follows the property. ShortId derives a
 * trimmed id from Id on every read, and the DeviceBase overrides route DomainCode, GroupID and
 * DeviceType to local fields while DeviceCode mirrors Id.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// NVR输入输出口(DTO类)
    /// </summary>
    public class NvrIoEntity : DeviceBase
    {
        #region Private Fields
        /// <summary>
        /// NVRIOID
        /// </summary>
        private string _id;

        /// <summary>
        /// Name
        /// </summary>
        private string _name;

        /// <summary>
        /// _trigleStatus
        /// </summary>
        private string _trigleStatus;

        /// <summary>
        /// nvrCode
        /// </summary>
        private string _nvrCode;

        /// <summary>
        /// RestrainTime
        /// </summary>
        private string _restrainTime;

        /// <summary>
        /// KeepTime
        /// </summary>
        private string _keepTime;

        /// <summary>
        /// _normalStatus
        /// </summary>
        private string _normalStatus;

        /// <summary>
        /// IoType
        /// </summary>
        private NvrIoTypeEnum _ioType;

        /// <summary>
        /// Backing fields for the DeviceBase overrides at the end of the class.
        /// </summary>
        private string _domainCode;

        private string _groupId;

        private DevEnum _deviceType;
        #endregion

        #region Constructor
        /// <summary>
        /// Parameterless constructor that XmlSerializer needs to rebuild the object.
        /// </summary>
        public NvrIoEntity() : base() { }
        #endregion

        #region Properties

        /// <summary>
        /// NVR输入输出口ID
        /// </summary>
        [XmlElement("ID")]
        public string Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// NVR输入输出口Id的一部分。在实际业务中的Id可能有两部分构成，第一部分是实际设备中存储Id的部分，后一部分是为了防止资源Id冲突加的。
        /// 在业务处理中，一般情况可以忽略第二部分。该属性就返回了从当前Id头部开始算起，指定分隔符（分隔符包含在后一部分）之前的全部字符。
        /// 找不到分隔符返回null
        /// </summary>
        [XmlIgnore]
        public string ShortId
        {
            get
            {
                if (Id != null)
                {
                    // The first "$" wins, so "a$b$c" yields "a".
                    int index = Id.IndexOf("$", StringComparison.InvariantCulture);
                    // The test is greater than zero, not zero or more: an Id beginning with "$",
                    // such as "$x", gives null, as does one with no "$"; for "12$ab" the index is
                    // 2 and ShortId is "12".
                    if (index > 0)
                    {
                        return Id.Substring(0, index);
                    }
                    return null;
                }
                return null;
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [XmlElement("Name")]
        [RegexpValidationAttribute(@"^([^'|""|)|;|<|>|$|%|@|\-|:|/|?|*|\\|\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "1,40", false, 0)]
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [XmlElement("TrigleStatus")]
        public string TrigleStatus
        {
            get { return this._trigleStatus; }
            set
            {
                _trigleStatus = value;
                // Raised after the store, so handlers read the new status; setters such as Name
                // and NvrCode raise nothing.
                this.NotifyPropertyChanged(() => this.TrigleStatus);
            }
        }

        /// <summary>
        /// NVRCode
        /// </summary>
        [XmlElement("NVRCode")]
        public string NvrCode
        {
            get { return this._nvrCode; }
            set { this._nvrCode = value; }
        }

        /// <summary>
        /// RestrainTime
        /// </summary>
        [XmlElement("RestrainTime")]
        public string RestrainTime
        {
            get { return this._restrainTime; }
            set { this._restrainTime = value; }
        }
        /// <summary>
        /// KeepTime
        /// </summary>
        [XmlElement("KeepTime")]
        [RangeValidationAttribute(1d, 5d, false, "NUMBERIC_RANGE_SIZE")]
        public string KeepTime
        {
            // The range attribute limits KeepTime to 1 through 5 even though it is held as text;
            // the property itself does no parsing.
            get { return this._keepTime; }
            set { this._keepTime = value; }
        }

        /// <summary>
        /// NormalStatus
        /// </summary>
        [XmlElement("NormalStatus")]
        public string NormalStatus
        {
            get { return this._normalStatus; }
            set
            {
                _normalStatus = value;
                this.NotifyPropertyChanged(() => this.NormalStatus);
            }
        }

        /// <summary>
        /// IoType
        /// </summary>
        public NvrIoTypeEnum IoType
        {
            get { return this._ioType; }
            set { this._ioType = value; }
        }

        /// <summary>
        /// 区域编码
        /// </summary>
        public override string DomainCode { get => _domainCode; set => _domainCode = value; }

        public override string GroupID { get => _groupId; set => _groupId = value; }

        /// <summary>
        /// DeviceCode reads Id and its setter discards the value, so assigning DeviceCode changes
        /// nothing; set Id to change both.
        /// </summary>
        public override string DeviceCode { get => Id; set { } }

        public override DevEnum DeviceType { get => _deviceType; set => _deviceType = value; }
        #endregion
    }
}
