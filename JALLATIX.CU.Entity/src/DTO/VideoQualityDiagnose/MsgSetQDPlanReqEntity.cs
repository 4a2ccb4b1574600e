/*
 * Request body under the XML root "Content" that submits diagnosis tasks for a domain. DomainCode
 * is a public field and Tasklist is a property, and XmlSerializer writes both.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.VideoQualityDiagnose
{
    [Serializable]
    [XmlRoot("Content")]
    public class MsgSetQDPlanReqEntity
    {
        /// <summary>
        /// 域编码
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode;

        /// <summary>
        /// 任务列表
        /// </summary>
        [XmlArrayItem("PlanInfo")]
        [XmlArray("PlanList")]
        public List<VideoQualityDiagnoseTaskEntity> Tasklist { get; set; }
    }
}
