using System;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    /// 电视墙屏幕信息
    /// </summary>
    [Serializable]
    public class ScrnInfo
    {
    }
}
