namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 回放时间对象
    /// </summary>
    public class ReplayTimeEntity
    {
        /// <summary>
        /// 录像片段当前点的时间
        /// </summary>
        public string PlayBackTime { get; set; }

        /// <summary>
        /// 录像片段的起始时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 录像片段的结束时间
        /// </summary>
        public string EndTime { get; set; }
    }
}
