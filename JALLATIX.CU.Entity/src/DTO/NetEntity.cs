/*
 * Holds a device's network settings as the NetInfo XML element: gateway, IP, subnet mask, MTU,
 * ports, RTSP switch and an optional IP type. Validation rules are declared as attributes,
 * including a dotted-quad pattern that also accepts an empty string and numeric ranges for the MTU
 * and ports. They take effect only where code reads those attributes. DevIpType is a nullable enum
 * whose element is left out when it is null, and DevCode stays out of XML.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("NetInfo")]
    public class NetEntity
    {
        private string devGw;
        private string maxMtu;
        private Nullable<BroadcastIpTypeEnum> devIpType;
        private string devicePort;
        private string devIp;
        private string subNetMask;
        private long rtspEnable;
        private string rTSPPort;
        private string devCode;

        [XmlElement(ElementName = "DevGW")]
        [RegexpValidation("(^((1?\\d?\\d|(2([0-4]\\d|5[0-5])))\\.){3}(1?\\d?\\d|(2([0-4]\\d|5[0-5])))$)|(^\\s{0,0}$)", "VALIDATE_STANDARD_IPV4", "", true, 0)]
        public virtual string DevGw
        {
            get
            {
                return this.devGw;
            }
            set
            {
                this.devGw = value;
            }
        }

        /// <summary>
        /// Kept as text, so the XML element carries it exactly as set; the attribute declares the
        /// allowed range 500 to 9676.
        /// </summary>
        [XmlElement(ElementName = "MaxMTU")]
        [RangeValidation(500.0, 9676.0, false, "NUMBERIC_RANGE_SIZE")]
        public virtual string MaxMtu
        {
            get
            {
                return this.maxMtu;
            }
            set
            {
                this.maxMtu = value;
            }
        }

        /// <summary>
        /// Nullable, so an absent DevIPType element deserializes to null and
        /// ShouldSerializeDevIpType omits the element on output.
        /// </summary>
        [XmlElement(ElementName = "DevIPType")]
        public virtual Nullable<BroadcastIpTypeEnum> DevIpType
        {
            get
            {
                return this.devIpType;
            }

            set
            {
                this.devIpType = value;
            }
        }

        /// <summary>
        /// The declared range 0 to 65535 covers every valid TCP or UDP port number.
        /// </summary>
        [XmlElement("DevPort")]
        [RangeValidation(0.0, 65535.0, true, "NUMBERIC_RANGE_SIZE")]
        public virtual string DevicePort
        {
            get
            {
                return this.devicePort;
            }
            set
            {
                this.devicePort = value;
            }
        }

        [RegexpValidation("(^((1?\\d?\\d|(2([0-4]\\d|5[0-5])))\\.){3}(1?\\d?\\d|(2([0-4]\\d|5[0-5])))$)|(^\\s{0,0}$)", "VALIDATE_STANDARD_IPV4", "", true, 0)]
        [XmlElement(ElementName = "DevIP")]
        public virtual string DevIp
        {
            get
            {
                return this.devIp;
            }
            set
            {
                this.devIp = value;
            }
        }

        [RegexpValidation("(^((1?\\d?\\d|(2([0-4]\\d|5[0-5])))\\.){3}(1?\\d?\\d|(2([0-4]\\d|5[0-5])))$)|(^\\s{0,0}$)", "VALIDATE_STANDARD_IPV4", "", true, 0)]
        [XmlElement(ElementName = "SubNetMask")]
        public virtual string SubNetMask
        {
            get
            {
                return this.subNetMask;
            }
            set
            {
                this.subNetMask = value;
            }
        }

        /// <summary>
        /// Stored as a long, so the XML carries a number rather than true or false.
        /// </summary>
        [XmlElement(ElementName = "RTSPEnable")]
        public virtual long RTSPEnable
        {
            get
            {
                return this.rtspEnable;
            }
            set
            {
                this.rtspEnable = value;
            }
        }

        [RangeValidation(0.0, 65535.0, true, "NUMBERIC_RANGE_SIZE")]
        [XmlElement(ElementName = "RTSPPort")]
        public virtual string RTSPPort
        {
            get
            {
                return this.rTSPPort;
            }
            set
            {
                this.rTSPPort = value;
            }
        }

        /// <summary>
        /// Excluded from XML, so deserialization never fills it; its value exists only in memory.
        /// </summary>
        [XmlIgnore]
        public virtual string DevCode
        {
            get
            {
                return this.devCode;
            }
            set
            {
                this.devCode = value;
            }
        }

        /// <summary>
        /// XmlSerializer finds this by the ShouldSerialize plus property name convention and writes
        /// DevIPType only when it returns true, so a null value leaves the element out.
        /// </summary>
        public virtual bool ShouldSerializeDevIpType()
        {
            return this.DevIpType.HasValue;
        }
    }
}
