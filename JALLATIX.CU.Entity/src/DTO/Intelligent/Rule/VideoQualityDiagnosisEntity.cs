using System;

namespace JALLATIX.CU.Entity.DTO.Intelligent.Rule
{
    /// <summary>
    /// 视频质量诊断规则
    /// </summary>
    [Serializable]
    public class VideoQualityDiagnosisEntity
    {
    }
}
