using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 告警抓拍图片信息
    /// </summary>
    [Serializable]
    public class CameraCaptureInfo
    {
    }
}
