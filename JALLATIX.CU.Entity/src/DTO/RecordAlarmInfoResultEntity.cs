using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 告警历史查询结果：分页信息与一页告警
    /// </summary>
    public class RecordAlarmInfoResultEntity
    {
        public PageInfo PageInfo { get; set; }

        public List<AlarmHistoryEntity> AlarmInfoList { get; set; }
    }
}
