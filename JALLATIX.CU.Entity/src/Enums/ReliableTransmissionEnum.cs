namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 可靠传输模式
    /// </summary>
    public enum ReliableTransmissionEnum
    {
        NONE,
        SEC,
        FEC
    }
}
