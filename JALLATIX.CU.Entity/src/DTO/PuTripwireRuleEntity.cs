using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 前端绊线检测规则
    /// </summary>
    [Serializable]
    public class PuTripwireRuleEntity
    {
    }
}
