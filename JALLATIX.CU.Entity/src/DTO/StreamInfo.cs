using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 视频流信息
    /// </summary>
    [XmlRoot("STREAM_INFO")]
    [System.Serializable()]
    public class StreamInfo
    {
        /// <summary>
        /// 码流类型
        /// </summary>
        [XmlAttribute("VALUE")]
        public string StreamTypeValue { get; set; }

        /// <summary>
        /// 视频编码列表
        /// </summary>
        [XmlArray("ENCODE_MODE_LIST")]
        [XmlArrayItem("ENCODE_MODE")]
        public List<EncodeModeEntity> EncodeModeList { get; set; }
    }
}
