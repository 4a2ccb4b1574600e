using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 防区布防计划（IVS_OCX_GetAreaGuardPlan / IVS_OCX_AllocAreaGuardPlan 的 Plan）
    /// </summary>
    [Serializable]
    [XmlRoot("Plan")]
    public class AlarmAreaPlanEntity
    {
    }
}
