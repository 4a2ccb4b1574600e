using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 保存解码器地址范围
    /// </summary>
    [Serializable]
    [XmlRoot("DECODER_ADDRESS")]
    public class DecoderAddress
    {
        /// <summary>
        /// 起始地址
        /// </summary>
        [XmlElement("BEGIN")]
        public string BeginAddress { get; set; }

        /// <summary>
        /// 结束地址
        /// </summary>
        [XmlElement("END")]
        public string EndAddress { get; set; }
    }
}
