/*
 * Describes a decoder's output setup for XML exchange. A DecoderConfigEntity is read and written
 * as a Content element holding the decoder ID, its play mode and a DisplayConfigList of
 * DisplayConfig items. Each item is a DecoderDisplayConfigEntity with an HDMI index, a resolution,
 * a layout and a stream type. XmlSerializer writes the enum-typed values under their enum member
 * names and parses them back the same way.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.DTO.TVWall;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 当前终端一个具体的配置信息
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class DecoderConfigEntity
    {
        /// <summary>
        /// 终端编号
        /// </summary>
        [XmlElement("DecoderID")]
        public string DecoderID
        {
            get;
            set;
        }

        /// <summary>
        /// 输出模式
        /// </summary>
        [XmlElement("PlayMode")]
        public PlayModeEnum PlayMode
        {
            get;
            set;
        }

        /// <summary>
        /// 具体的配置信息
        /// </summary>
        [XmlArray("DisplayConfigList")]
        [XmlArrayItem("DisplayConfig")]
        public List<DecoderDisplayConfigEntity> DecoderDisplays
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 具体的配置
    /// </summary>
    [Serializable]
    [XmlRoot("DisplayConfig")]
    public class DecoderDisplayConfigEntity
    {
        /// <summary>
        /// HDMI接口索引
        /// </summary>
        [XmlElement("HDMI")]
        public int HDMI
        {
            get;
            set;
        }

        /// <summary>
        /// XmlIgnore keeps this text out of the DisplayConfig element in both directions. An object
        /// read from XML therefore has it null until other code sets it.
        /// </summary>
        [XmlIgnore]
        public string DisplayText { get; set; }

        /// <summary>
        /// 分辨率
        /// </summary>
        [XmlElement("Resolution")]
        public HwsdkDecResolutionEnum Resolution
        {
            get;
            set;
        }

        /// <summary>
        /// 画面布局
        /// </summary>
        [XmlElement("Layerout")]
        public LayeroutEnum Layerout
        {
            get;
            set;
        }

        /// <summary>
        /// 码流编号
        /// </summary>
        [XmlElement("StreamType")]
        public StreamTypeEnum StreamType
        {
            get;
            set;
        }
    }
}
