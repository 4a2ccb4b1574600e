using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 前端智能分析通用参数
    /// </summary>
    [Serializable]
    public class PuCommonParamEntity
    {
        [XmlElement("CameraID")]
        public string CameraID { get; set; }
    }
}
