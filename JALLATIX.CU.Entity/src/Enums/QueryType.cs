namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 查询方式
    /// </summary>
    public enum QueryType
    {
        Exact,
        Fuzzy
    }
}
