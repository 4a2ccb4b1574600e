namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 诊断类型枚举
    /// </summary>
    public enum DiagTypeEnum
    {
        /// <summary>
        /// 极亮 检测事项
        /// </summary>
        BrightNess=1,

        /// <summary>
        /// 极暗 检测事项
        /// </summary>
        DarkNess=2,
        /// <summary>
        /// 模糊 检测事项
        /// </summary>
        Blur=3,
        /// <summary>
        /// 雪花 检测事项
        /// </summary>
        SnowNoise=4,

        /// <summary>
        /// 偏色 检测事项
        /// </summary>
        ColorCast=5,
        /// <summary>
        ///条纹 检测事项 
        /// </summary>
        StripeNoise=6,
        /// <summary>
        /// 画面冻结 检测事项
        /// </summary>
        FrameFrozen=7,
        /// <summary>
        /// 抖动 检测事项
        /// </summary>
        Shake=8,
        /// <summary>
        /// 摄像机遮挡 检测事项
        /// </summary>
        CameraCoverd=9,

        /// <summary>
        /// Each check is numbered one above its DiagnosisType value, e.g. Blur is 3 here and 2
        /// there. Lost and All have no counterpart.
        /// </summary>
        Lost=10,
        /// <summary>
        /// 所有策略诊断类型
        /// </summary>
        All=11
    }
}
