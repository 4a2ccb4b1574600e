using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 解码器格式类
    /// </summary>
    [Serializable]
    [XmlRoot("DECODER_TYPE")]
    public class DecoderType
    {
        /// <summary>
        /// 解码器格式列表
        /// </summary>
        [XmlElement("TYPE")]
        public List<CommonType> DecoderTypeList { get; set; }
    }
}
