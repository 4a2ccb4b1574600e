/*
 * Channel enabled or disabled state, with Disable as zero.
 */
namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 通道启用状态
    /// </summary>
    public enum ChannelStatusEnum
    {
        Disable = 0,
        Enable = 1
    }
}
