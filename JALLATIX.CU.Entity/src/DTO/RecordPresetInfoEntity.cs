using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 录像预置位信息
    /// </summary>
    [Serializable]
    public class RecordPresetInfoEntity
    {
    }
}
