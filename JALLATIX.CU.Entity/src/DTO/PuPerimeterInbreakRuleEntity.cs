using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 前端周界入侵检测规则
    /// </summary>
    [Serializable]
    public class PuPerimeterInbreakRuleEntity
    {
    }
}
