using System;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    /// 电视墙预案映射
    /// </summary>
    [Serializable]
    public class TVWallTempMapEntity
    {
    }
}
