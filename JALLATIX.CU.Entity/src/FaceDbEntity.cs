using System;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸库信息
    /// </summary>
    [Serializable]
    public class FaceDbEntity
    {
    }
}
