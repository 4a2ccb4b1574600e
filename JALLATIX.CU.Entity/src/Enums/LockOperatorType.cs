namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 解/锁定操作
    /// </summary>
    public enum LockOperatorType
    {
        Lock,
        Unlock
    }
}
