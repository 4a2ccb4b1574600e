using System;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    /// 电视墙预案
    /// </summary>
    [Serializable]
    public class TVWallSchemeEntity
    {
    }
}
