using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 保存可支持的波特率
    /// </summary>
    [Serializable]
    [XmlRoot("BAUD_RATE")]
    public class BaudRate
    {
        /// <summary>
        /// 波特率列表
        /// </summary>
        [XmlElement("TYPE")]
        public List<CommonType> CommonTypeList { get; set; }
    }
}
