namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 录像类型
    /// </summary>
    public enum RecordType
    {
        AlarmRecord,
        ManualRecord,
        PlanRecord,
        LocalFile
    }
}
