/*
 * Pairs one camera ID with its diagnosis plan and rule group. It is the item type of the PlanList
 * collections in the get-plan and set-plan messages, where each instance becomes a "PlanInfo"
 * element.
 */
using System;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.DTO.Intelligent.Rule;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    public class VideoQualityDiagnoseTaskEntity
    {        
        /// <summary>
        /// 摄像机编码
        /// </summary>
        [XmlElement("CameraID")]
        public string CameraId { get; set; }

        /// <summary>
        /// 摄像机的方案信息。
        /// </summary>
        [XmlElement("Plan")]
        public VideoQualityDiagnosePlanInfoEntity CameraPlanInfo { get; set; }

        /// <summary>
        /// 摄像机的规则组信息。
        /// </summary>
        [XmlElement("RuleGroup")]
        public virtual RuleGroupEntity CameraRuleInfo { get; set; }
    }
}
