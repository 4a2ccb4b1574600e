using System;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    /// 电视墙解码单元信息
    /// </summary>
    [Serializable]
    public class DecDev
    {
    }
}
