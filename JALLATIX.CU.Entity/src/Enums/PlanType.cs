namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 轨迹/巡航类型
    /// </summary>
    public enum PlanType
    {
        PRESET,
        CRUISE1,
        CRUISE2
    }
}
