using System;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸识别信息
    /// </summary>
    [Serializable]
    public class FaceRecognitionInfoEntity
    {
    }
}
