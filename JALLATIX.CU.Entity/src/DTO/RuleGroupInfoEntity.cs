using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 规则组信息
    /// </summary>
    [Serializable]
    public class RuleGroupInfoEntity
    {
    }
}
