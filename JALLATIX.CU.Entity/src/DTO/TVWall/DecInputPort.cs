using System;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    /// 电视墙解码单元输入接口信息
    /// </summary>
    [Serializable]
    public class DecInputPort
    {
    }
}
