using System;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    /// 电视墙屏尺寸类型数量
    /// </summary>
    [Serializable]
    public class ScrnTypeCount
    {
    }
}
