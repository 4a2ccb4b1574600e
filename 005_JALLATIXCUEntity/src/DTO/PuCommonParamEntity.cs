using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 前端智能分析通用参数
    /// </summary>
    [Serializable]
    public class PuCommonParamEntity
    {
    }
}
