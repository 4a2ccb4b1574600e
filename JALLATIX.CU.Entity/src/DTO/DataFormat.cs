using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 保存数据格式信息
    /// </summary>
    [Serializable]
    [XmlRoot("DATA_FORMAT")]
    public class DataFormat
    {
        /// <summary>
        /// 格式列表
        /// </summary>
        [XmlElement("FORMAT")]
        public List<CommonFormat> Formats { get; set; }
    }
}
