using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 计划信息；内容与视频质量诊断计划一致
    /// </summary>
    [Serializable]
    public class PlanInfoEntity : VideoQualityDiagnosePlanInfoEntity
    {
    }
}
