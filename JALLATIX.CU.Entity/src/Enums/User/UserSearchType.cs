namespace JALLATIX.CU.Entity.Enums.User
{
    /// <summary>
    /// 用户查询类型
    /// </summary>
    public enum UserSearchType
    {
        /// <summary>
        /// 全部
        /// </summary>
        All = 1, //全部

        /// <summary>
        /// 激活
        /// </summary>
        Activate = 2, //激活

        /// <summary>
        /// 锁定
        /// </summary>
        Locked = 3, //锁定

        /// <summary>
        /// 停用
        /// </summary>
        Stopped = 4 //停用
    }
}
