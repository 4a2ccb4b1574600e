using System;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    /// 电视墙区域信息
    /// </summary>
    [Serializable]
    public class PaneEntity
    {
    }
}
