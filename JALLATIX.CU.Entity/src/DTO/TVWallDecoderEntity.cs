/*
 * Holds one decoder's description for XML exchange under root element Decoder: identity, network
 * address, encoding, payload type lists, channels, driver type and vendor. Online state is stored
 * as an integer for serialization and exposed as a bool through a wrapper property.
 */
using JALLATIX.CU.Entity.Enums.TVWall;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// ChannelNum and the Channels list are filled independently, and nothing in this class keeps
    /// the count equal to the list length.
    /// </summary>
    [Serializable]
    [XmlRoot("Decoder")]
    public class TVWallDecoderEntity
    {
        /// <summary>
        /// 解码器编号
        /// </summary>
        [XmlElement("ID")]
        public string DecoderId { get; set; }

        /// <summary>
        /// 解码器名称
        /// </summary>
        [XmlElement("Name")]
        public string DecoderName { get; set; }

        /// <summary>
        /// 解码器IP
        /// </summary>
        [XmlElement("IP")]
        public string DecoderIp { get; set; }

        /// <summary>
        /// 解码器端口
        /// </summary>
        [XmlElement("Port")]
        public int DecoderPort { get; set; }

        /// <summary>
        /// 编码格式:H264
        /// </summary>
        [XmlElement("Encoding")]
        public string DecoderEncode { get; set; }

        /// <summary>
        /// Video 负载值
        /// </summary>
        [XmlArray("VideoPayloadTypes")]
        [XmlArrayItem("PayloadType")]
        public List<string> VideoPayloadTypes { get; set; }

        /// <summary>
        /// Audio 负载值
        /// </summary>
        [XmlArray("AudioPayloadTypes")]
        [XmlArrayItem("PayloadType")]
        public List<string> AudioPayloadTypes { get; set; }

        /// <summary>
        /// 通道数量
        /// </summary>
        [XmlElement("ChannelNum")]
        public int ChannelNum { get; set; }

        /// <summary>
        /// 通道列表
        /// </summary>
        [XmlArray("ChannelList")]
        [XmlArrayItem("Channel")]
        public List<TVWallChannelEntity> Channels { get; set; }

        /// <summary>
        /// 接入协议使用的驱动类型
        /// </summary>
        [XmlElement("DriverType")]
        public DecoderDriverType DriverType { get; set; }


        /// <summary>
        /// 厂商
        /// </summary>
        [XmlElement("Vendor")]
        public string Vendor { get; set; }


        /// <summary>
        /// The bool wrapper is XmlIgnore, so it is never serialized; the XML carries only the
        /// IsOnline element, which is bound to IsOnlineStatus.
        /// </summary>
        [XmlIgnore]
        public bool IsOnline
        {
            get
            {
                // Any non-zero status reads as online, so a status of 2 gives true, and only 0
                // gives false.
                return this.IsOnlineStatus == 0 ? false : true;
            }
            set
            {
                // Setting writes back only 1 or 0, so a status of 2 that is read as true and
                // written back becomes 1.
                this.IsOnlineStatus = value ? 1 : 0;
            }
        }

        
        /// <summary>
        /// 解码器状态 （1 在线 0 离线）
        /// </summary>
        [XmlElement("IsOnline")]
        public int IsOnlineStatus { get; set; }

    }
}
