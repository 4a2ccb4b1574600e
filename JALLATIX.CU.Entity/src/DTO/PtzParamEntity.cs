/*
 * Holds the PTZ decoder settings: decoder type, address, direction control and serial port index.
 * Each one is written as an XML element with the same name as its property.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// This class has no XmlRoot attribute, so serializing it directly uses the class name as the
    /// root element.
    /// </summary>
    [Serializable]
    public class PtzParamEntity
    {
        /// <summary>
        /// 解码器类型
        /// </summary>
        [XmlElement(ElementName = "DecoderType")]
        public int DecoderType { get; set; }
        /// <summary>
        /// 解码器地址
        /// </summary>
        [XmlElement(ElementName = "DecoderAddress")]
        public int DecoderAddress { get; set; }
        /// <summary>
        /// 正负方向
        /// </summary>
        [XmlElement(ElementName = "PosNegDirectControl")]
        public PosNegDirectControlEnum PosNegDirectControl { get; set; }
        /// <summary>
        /// 串口索引
        /// </summary>
        [XmlElement(ElementName = "SerialCode")]
        public string SerialCode { get; set; }
    }
}
