/*
 * Response body under the XML root "Content" whose only content is the result code of a set-plan
 * request.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.VideoQualityDiagnose
{
    [Serializable]
    [XmlRoot("Content")]
    public class MsgSetQDPlanRspEntity
    {
        /// <summary>
        /// 结果码
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }
    }
}
