namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 录像模式
    /// </summary>
    public enum RecordMode
    {
        Full
    }
}
