using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 前端物品取走检测规则
    /// </summary>
    [Serializable]
    public class PuObjectRemovalRuleEntity
    {
    }
}
