using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 查询字段
    /// </summary>
    [Serializable]
    [XmlRoot("QueryField")]
    public class QueryField
    {
        [XmlElement(ElementName = "Field")]
        public string Field { get; set; }

        [XmlElement(ElementName = "Value")]
        public string Value { get; set; }

        [XmlElement(ElementName = "QueryType")]
        public QueryType QueryType { get; set; }
    }
}
