/*
 * Maps a decoder's port configuration XML: a Decoder root holds an ID and a PortCfgs element,
 * which has BNC, VGA, HDMI and DVI sections of the same shape. Each section holds a port count and
 * a list of ports, and each port holds an enable flag, resolution, frame rate, window mode and its
 * channels. Two properties keep a string form in the XML and expose a typed value in code: the
 * port count parses to an int, and the enable flag maps to "1" or "0".
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute("Decoder")]
    public class TvWallDecoderPortConfigEntity
    {
        [System.Xml.Serialization.XmlElement("ID")]
        public string DecoderId { get; set; }

        [System.Xml.Serialization.XmlElement("PortCfgs")]
        public TvWallPortConfigEntity Config { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute("PortCfgs")]
    public class TvWallPortConfigEntity
    {
        [System.Xml.Serialization.XmlElement("BNC")]
        public PortCfgInfo BncCfg { get; set; }

        [System.Xml.Serialization.XmlElement("VGA")]
        public PortCfgInfo VgaCfg { get; set; }

        [System.Xml.Serialization.XmlElement("HDMI")]
        public PortCfgInfo HdmiCfg { get; set; }

        [System.Xml.Serialization.XmlElement("DVI")]
        public PortCfgInfo DviCfg { get; set; }
    }

    [Serializable]
    public class PortCfgInfo
    {
        /// <summary>
        /// 端口总数描述
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PortNum")]
        public string PortNumString { get; set; }

        /// <summary>
        /// 端口总数
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int PortNum
        {
            get
            {
                int number;
                // TryParse leaves number at 0 when PortNumString is null, empty or not an integer,
                // so a missing or bad PortNum reads as zero ports; for example "4" gives 4 and
                // "four" gives 0.
                int.TryParse(PortNumString, out number);
                return number;
            }
            set
            {
                // Invariant culture keeps the written count free of locale-specific formatting.
                PortNumString = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// 端口列表
        /// </summary>
        public List<PortConfig> PortList { get; set; }
    }

    public class PortConfig
    {
        /// <summary>
        /// 端口使能描述
        /// </summary>
        [System.Xml.Serialization.XmlElement("PortEnable")]
        public string PortEnableString
        {
            get
            {
                return (this.PortEnable ? "1" : "0");
            }
            set
            {
                // Only the exact text "0" disables the port; "1", "2", "false" or an empty string
                // all read as enabled, and writing the object back turns them into "1".
                this.PortEnable = value != "0";
            }
        }

        /// <summary>
        /// 端口是否可以使用
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PortEnable { get; set; }

        /// <summary>
        /// 分辨率
        /// </summary>
        public ResolutionEnum Resolution { get; set; }

        /// <summary>
        /// 帧率
        /// </summary>
        public FrameRateEnum FrameRate { get; set; }

        /// <summary>
        /// 窗口显示模式：单窗口。分屏等
        /// </summary>
        public WindowModeEnum ChannelMode { get; set; }

        /// <summary>
        /// 端口窗口数
        /// </summary>
        public int ChannelNum { get; set; }

        /// <summary>
        /// 当前端口下窗体集合
        /// </summary>
        public List<Channel> ChannelList { get; set; }

    }

    public class Channel
    { 
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
    }
}
