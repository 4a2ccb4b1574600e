using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO.Alarm
{
    /// <summary>
    /// 告警类型查询结果：分页信息与一页告警类型
    /// </summary>
    public class RecordAlarmTypeResultEntity
    {
        public PageInfo PageInfo { get; set; }

        public List<AlarmTypeEntity> AlarmTypeList { get; set; }
    }
}
