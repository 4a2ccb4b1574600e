namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 当前轮询状态的实体
    /// </summary>
    public class SequenceStatusEntity
    {
        /// <summary>
        /// 设置是否是正在轮询
        /// </summary>
        public bool IsRunning { get; set; }

        /// <summary>
        /// 标识通过解码器上墙的轮询方案
        /// </summary>
        public bool IsOnWallByDec { get; set; }

        /// <summary>
        /// 状态正在轮询中，是否为暂停
        /// </summary>
        public bool IsPaused { get; set; }

        /// <summary>
        /// 轮询方案标识
        /// </summary>
        public string SequenceId { get; set; }

        /// <summary>
        /// 电视墙标识
        /// </summary>
        public int TvWallId { get; set; }

        /// <summary>
        /// 轮询GUID
        /// </summary>
        public string SequenceGuid { get; set; }
    }
}
