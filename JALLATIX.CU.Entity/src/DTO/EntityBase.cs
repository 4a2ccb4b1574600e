using System;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 实体基类
    /// </summary>
    [Serializable]
    public abstract class EntityBase : PropertyChangedNotifier
    {
    }
}
