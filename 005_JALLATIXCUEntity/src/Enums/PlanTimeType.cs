namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 计划时间类型
    /// </summary>
    public enum PlanTimeType
    {
        DailyPlan,
        WeeklyPlan
    }
}
