using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 告警关联摄像机
    /// </summary>
    [Serializable]
    public class AlarmCamera
    {
    }
}
