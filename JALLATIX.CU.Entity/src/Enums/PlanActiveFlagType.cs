namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 方案状态
    /// </summary>
    public enum PlanActiveFlagType
    {
        Start
    }
}
