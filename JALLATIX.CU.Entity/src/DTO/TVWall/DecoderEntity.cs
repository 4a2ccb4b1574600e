/*
 * Describes one decoder as a Decoder XML element. The element holds its ID, name, IP, login name
 * and password, port, driver type, vendor, and a ChannelList of TVWallChannelEntity items.
 * ChannelNum stays out of the XML. ToString with the argument "xml" returns the serialized form.
 * The class also holds a length constant of 32 and two message type strings for decoder online and
 * offline notices.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums.TVWall;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    /// 解码器基本信息
    /// </summary>
    [XmlRoot("Decoder")]
    public class DecoderEntity
    {
        public const int MaxDecoderNameLength = 32;

        public const string DecoderOnlineMsgType = "IVS_OCX_MSG_DECODER_ONLINE";
        public const string DecoderOfflineMsgType = "IVS_OCX_MSG_DECODER_OFFLINE";

        /// <summary>
        /// XmlIgnore keeps this value out of the Decoder element, so it is null after
        /// deserialization.
        /// </summary>
        [XmlIgnore]
        public string ChannelNum { get; set; }

        /// <summary>
        /// 解码器ID
        /// </summary>
        [XmlElement("ID")]
        public string DecoderID
        {
            get;
            set;
        }

        /// <summary>
        /// 解码器名称
        /// </summary>
        [XmlElement("Name")]
        public string DecoderName
        {
            get;
            set;
        }

        /// <summary>
        /// 解码器IP
        /// </summary>
        [XmlElement("IP")]
        public string DecoderIP
        {
            get;
            set;
        }

        /// <summary>
        /// 解码器登录用户名
        /// </summary>
        [XmlElement("UserName")]
        public string LoginName
        {
            get;
            set;
        }

        /// <summary>
        /// 解码器登录密码
        /// </summary>
        [XmlElement("PassPtr")]
        public string LoginPassword
        {
            get;
            set;
        }

        /// <summary>
        /// 解码器登录端口
        /// </summary>
        [XmlElement("Port")]
        public int Port
        {
            get;
            set;
        }

        /// <summary>
        /// 解码器类型
        /// </summary>
        [XmlElement("DriverType")]
        public DecoderDriverType DriverType
        {
            get;
            set;
        }

        /// <summary>
        /// 解码器配置的通道信息
        /// </summary>
        [XmlArray("ChannelList")]
        [XmlArrayItem("Channel")]
        public List<TVWallChannelEntity> Channels
        {
            get;
            set;
        }

        /// <summary>
        /// 厂家标示
        /// </summary>
        [XmlElement("Vendor")]
        public string Vendor
        {
            get;
            set;
        }

        /// <summary>
        /// Because the password starts as an empty string instead of null, XmlSerializer writes an
        /// empty PassPtr element rather than leaving the element out.
        /// </summary>
        public DecoderEntity()
        {
            this.LoginPassword = string.Empty;
        }

        /// <summary>
        /// 根据类型来获取返回数据
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string ToString(string type)
        {
            // The check ignores case, so "XML" or "Xml" also serialize. Null or any other value
            // returns an empty string instead of throwing.
            if (type != null && type.ToLower() == "xml")
            {
                return Serializer.SerializeToXml(this);
            }
            else
                return string.Empty;
        }
    }
}
