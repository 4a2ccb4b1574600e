namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 云台控制结果：云台被他人锁定时给出锁定用户
    /// </summary>
    public class PTZControlResultEntity
    {
        public bool IsLock { get; set; }

        public PTZLockUserInfoEntity LockUserInfo { get; set; }
    }
}
