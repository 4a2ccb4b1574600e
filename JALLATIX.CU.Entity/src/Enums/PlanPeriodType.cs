namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 计划周期
    /// </summary>
    public enum PlanPeriodType
    {
        Once,
        Day,
        Week
    }
}
