using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 视频编码方式
    /// </summary>
    [Serializable]
    public class EncodeModeEntity
    {
    }
}
