using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 前端徘徊检测规则
    /// </summary>
    [Serializable]
    public class PuLoiteringRuleEntity
    {
    }
}
