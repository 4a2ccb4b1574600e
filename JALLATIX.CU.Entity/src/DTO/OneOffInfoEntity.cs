using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 一次性备份计划信息
    /// </summary>
    [Serializable]
    public class OneOffInfoEntity
    {
    }
}
