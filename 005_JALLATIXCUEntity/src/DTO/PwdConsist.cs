using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 密码策略
    /// </summary>
    [Serializable]
    public class PwdConsist
    {
    }
}
