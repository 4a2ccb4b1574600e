/*
 * Describes one encoding mode for XML: its name, a ResolutionList of ResolutionInfo entries, an
 * IFrameInfo element, and profile and bit rate lists that stay single raw strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("EncodeModeInfo")]
    public class EncodeModeInfo
    {
        /// <summary>
        /// 压缩技术
        /// </summary>
        [XmlElement("EncodeMode")]
        public string EncodeMode { get; set; }

        /// <summary>
        /// 分辨率列表
        /// </summary>
        [XmlArrayItem("ResolutionInfo")]
        [XmlArray("ResolutionList")]
        public List<ResolutionEntity> ResolutionList { get; set; }

        /// <summary>
        /// 编档列表
        /// </summary>
        [XmlElement("ProfileList")]
        public string ProfileList { get; set; }

        /// <summary>
        /// I帧间隔列表
        /// </summary>
        [XmlElement("IFrameInfo")]
        public IFrameInfoEntity IFrameInfo { get; set; }

        /// <summary>
        /// 视频带宽
        /// </summary>
        [XmlElement("BitRateList")]
        public string BitRateList { get; set; }
    }
}
