using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 分析任务的录像段信息
    /// </summary>
    [Serializable]
    public class RecordInfoEntity
    {
        public RecordInfoEntity Clone()
        {
            return (RecordInfoEntity)MemberwiseClone();
        }
    }
}
