using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 防区布防计划（IVS_OCX_GetAreaGuardPlan / IVS_OCX_AllocAreaGuardPlan 的 Plan），与其它计划同形：
    /// 计划类型与按天的时间段
    /// </summary>
    [Serializable]
    [XmlRoot("Plan")]
    public class AlarmAreaPlanEntity
    {
        [XmlElement(ElementName = "AlarmAreaID")]
        public string AlarmAreaID { get; set; }

        [XmlElement(ElementName = "PlanType")]
        public PlanTimeType PlanType { get; set; }

        [XmlArray(ElementName = "PlanList")]
        [XmlArrayItem(ElementName = "PlanInfo")]
        public List<ComPlanInfoEntity> PlanList { get; set; } = new List<ComPlanInfoEntity>();
    }
}
