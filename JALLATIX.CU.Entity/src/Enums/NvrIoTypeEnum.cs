namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// NVR告警输入/输出
    /// </summary>
    public enum NvrIoTypeEnum
    {
        In,
        Out
    }
}
