using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 分辨率列表信息
    /// </summary>
    [XmlRoot("TYPE")]
    [System.Serializable()]
    public class Resolution
    {
        /// <summary>
        /// 分辨率对象
        /// </summary>
        [XmlElement("TYPE")]
        public List<CommonType> ResolutionTypeList { get; set; }
    }
}
