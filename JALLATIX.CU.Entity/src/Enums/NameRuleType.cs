namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 文件命名规则
    /// </summary>
    public enum NameRuleType
    {
        TimeFirst
    }
}
