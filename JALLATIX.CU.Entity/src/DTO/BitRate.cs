using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 保存可支持的比特率
    /// </summary>
    [Serializable]
    [XmlRoot("BIT_RATE")]
    public class BitRate
    {
        /// <summary>
        /// 可支持的比特率列表
        /// </summary>
        [XmlElement("TYPE")]
        public List<CommonType> BitRateList { get; set; }
    }
}
