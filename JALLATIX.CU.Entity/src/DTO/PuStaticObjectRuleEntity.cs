using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 前端物品遗留检测规则
    /// </summary>
    [Serializable]
    public class PuStaticObjectRuleEntity
    {
    }
}
