/*
 * Maps the RESULT_CODE element inside a CV_CONTENT root to a string, keeping the code text
 * unparsed.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 信令响应entity
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgCommonRspEntity
    {
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }
    }
}
