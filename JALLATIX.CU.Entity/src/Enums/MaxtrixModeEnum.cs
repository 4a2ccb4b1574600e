namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 纠错矩阵档位
    /// </summary>
    public enum MaxtrixModeEnum
    {
        ONE,
        TWO,
        THREE,
        FOUR,
        FIVE
    }
}
