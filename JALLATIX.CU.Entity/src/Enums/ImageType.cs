namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 图片类型
    /// </summary>
    public enum ImageType
    {
        /// <summary>
        /// 按时间
        /// </summary>
        Time = 0,

        /// <summary>
        /// 书签
        /// </summary>
        Bookmark = 1,

        /// <summary>
        /// 告警
        /// </summary>
        Alarm = 2,

        /// <summary>
        /// 移动侦测
        /// </summary>
        MoveDetect = 3
    }
}
