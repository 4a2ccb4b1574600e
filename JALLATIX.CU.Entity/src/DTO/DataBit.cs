using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 保存数据位信息
    /// </summary>
    [Serializable]
    [XmlRoot("DATA_BIT")]
    public class DataBit
    {
        /// <summary>
        /// 数据位列表
        /// </summary>
        [XmlElement("BIT")]
        public List<BitItem> BitList { get; set; }
    }
}
