/*
 * Describes one device driver for XML exchange. Scalar facts sit as attributes on the DRIVER
 * element, while connect types, discovery options and encode modes come as child elements.
 * Enum-valued attributes and elements are parsed against their enum members, so an unknown value
 * in the input makes deserialization fail rather than being skipped.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using JALLATIX.CU.Entity.Enums;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("DRIVER")]
    public class Driver
    {
        private string driverType;
        private string driverName;
        private YesOrNo balanceSupport;
        private string uploadDate;
        private List<ConnectTypeEnum> connectTypes;
        private List<DiscoverySupportEnum> discoverySupport;
        private List<EncodeModeEntity> encodeModeList;

        [XmlAttribute("DRIVER_TYPE")]
        public string DriverType
        {
            get
            {
                return this.driverType;
            }
            set
            {
                this.driverType = value;
            }
        }

        [XmlAttribute("DRIVER_NAME")]
        public string DriverName
        {
            get
            {
                return this.driverName;
            }
            set
            {
                this.driverName = value;
            }
        }

        /// <summary>
        /// BalanceSupport is a value type, so it is always written; when the attribute is absent on
        /// read, it keeps the enum's default value.
        /// </summary>
        [XmlAttribute("BALANCE_SUPPORT")]
        public YesOrNo BalanceSupport
        {
            get
            {
                return this.balanceSupport;
            }
            set
            {
                this.balanceSupport = value;
            }
        }

        /// <summary>
        /// Attribute names are matched case-sensitively, so UploadDate must appear in this exact
        /// mixed case, unlike the upper-case names beside it; the value stays an unparsed string.
        /// </summary>
        [XmlAttribute("UploadDate")]
        public string UploadDate
        {
            get
            {
                return this.uploadDate;
            }
            set
            {
                this.uploadDate = value;
            }
        }

        /// <summary>
        /// Each repeated CONNECT_TYPE element adds one list entry directly under DRIVER, and
        /// DISCOVERY_SUPPORT below works the same way, whereas encode modes sit inside an
        /// ENCODE_LIST wrapper.
        /// </summary>
        [XmlElement("CONNECT_TYPE")]
        public List<ConnectTypeEnum> ConnectTypes
        {
            get
            {
                return this.connectTypes;
            }
            set
            {
                this.connectTypes = value;
            }
        }

        [XmlElement("DISCOVERY_SUPPORT")]
        public List<DiscoverySupportEnum> DiscoverySupport
        {
            get
            {
                return this.discoverySupport;
            }
            set
            {
                this.discoverySupport = value;
            }
        }

        [XmlArray("ENCODE_LIST"), XmlArrayItem("ENCODE_MODE")]
        public List<EncodeModeEntity> EncodeModeList
        {
            get
            {
                return this.encodeModeList;
            }
            set
            {
                this.encodeModeList = value;
            }
        }
    }
}
