/*
 * Pairs paging info with one page of record data entries and declares no XML mapping attributes.
 */
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 录像查询结果：分页信息与一页录像
    /// </summary>
    public class RecordQueryResultEntity
    {
        public PageInfo PageInfo { get; set; }

        public List<RecordDataInfoEntity> RecordDataList { get; set; }
    }
}
