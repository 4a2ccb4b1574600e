/*
 * Holds PTZ settings for XML exchange under a PTZInfo root: protocol type, decoder address, preset
 * direction control and serial port code. Each property simply stores its field. The class has no
 * base type, so no setter raises a change notification.
 */
using System;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// PTZ参数 实体类
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "PTZInfo")]
    public class PTZEntity
    {
        /// <summary>
        /// 协议类型
        /// </summary>
        private string decoderType;

        /// <summary>
        /// 协议类型
        /// </summary>
        private string decoderTypeName;

        /// <summary>
        /// 解码器地址
        /// </summary>
        private string decoderAddress;

        /// <summary>
        /// 开启进行预置位号的正负方向控制
        /// </summary>
        private PosNegDirectControlEnum posNegDirectControl;

        /// <summary>
        /// 串口号
        /// </summary>
        private string serialCode;

        /// <summary>
        /// 协议类型
        /// </summary>
        [XmlElement(ElementName = "DecoderType")]
        public virtual string DecoderType
        {
            get { return this.decoderType; }
            set { this.decoderType = value; }
        }

        /// <summary>
        /// 协议类型名字
        /// </summary>
        [XmlIgnore]
        public virtual string DecoderTypeName
        {
            // This property is marked XmlIgnore, so the protocol's display name is never written
            // to or read from the XML. It must be filled separately after deserializing.
            get { return this.decoderTypeName; }
            set { this.decoderTypeName = value; }
        }

        /// <summary>
        /// 解码器地址
        /// </summary>
        [RangeValidation(1, 255, false, "NUMBERIC_RANGE_SIZE")]
        [XmlElement(ElementName = "DecoderAddress")]
        public virtual string DecoderAddress
        {
            // The address is a string, but its attribute declares a numeric range of 1 to 255. The
            // setter checks nothing, so any text is stored.
            get { return this.decoderAddress; }
            set { this.decoderAddress = value; }
        }

        /// <summary>
        /// 开启进行预置位号的正负方向控制
        /// </summary>
        [XmlElement(ElementName = "PosNegDirectControl")]
        public virtual PosNegDirectControlEnum PosNegDirectControl
        {
            get { return this.posNegDirectControl; }
            set { this.posNegDirectControl = value; }
        }

        /// <summary>
        /// 串口号
        /// </summary>
        [XmlElement(ElementName = "SerialCode")]
        public virtual string SerialCode
        {
            // This value is serialized as SerialCode. A null value leaves the element out of the
            // output.
            get { return this.serialCode; }
            set { this.serialCode = value; }
        }
    }
}
