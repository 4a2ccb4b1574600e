/*
 * Response body under the XML root "Content" carrying a result code and the returned tasks, each
 * written as a "PlanInfo" item inside a "PlanList" wrapper element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.VideoQualityDiagnose
{
    [Serializable]
    [XmlRoot("Content")]
    public class MsgGetQDPlanRspEntity
    {
        /// <summary>
        /// 结果码
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }

        /// <summary>
        /// 任务列表
        /// </summary>
        [XmlArrayItem("PlanInfo")]
        [XmlArray("PlanList")]
        public List<VideoQualityDiagnoseTaskEntity> Tasklist { get; set; }
    }
}
