using System;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备标签类型
    /// </summary>
    [Flags]
    public enum DeviceLabelType
    {
        /// <summary>
        /// These are flag bits, and None means no label. Problem | Interest is 1 + 4 = 5.
        /// </summary>
        None = 0,
        /// <summary>
        /// 故障
        /// </summary>
        Problem = 1,
        /// <summary>
        /// 告警
        /// </summary>
        Situation = 2,
        /// <summary>
        /// 关注
        /// </summary>
        Interest = 4,
        /// <summary>
        /// 强调
        /// </summary>
        Emphasis = 8
    }
}
