using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 保存声音格式信息
    /// </summary>
    [Serializable]
    [XmlRoot("AUDIO")]
    public class Audio
    {
         
        /// <summary>
        /// 数据格式
        /// </summary>
        [XmlElement("DATA_FORMAT")]
        public DataFormat DataFormats { get; set; }
    }
}
