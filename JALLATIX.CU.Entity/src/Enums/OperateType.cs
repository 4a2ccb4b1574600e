namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 手动备份控制命令
    /// </summary>
    public enum OperateType
    {
    }
}
