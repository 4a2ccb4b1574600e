namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 登录方式：普通用户或域账号（角色）登录；历史记录按成员名保存
    /// </summary>
    public enum LoginRole
    {
        CommonRole,
        Role
    }
}
