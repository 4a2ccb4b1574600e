using System.Linq;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 扩展函数
    /// </summary>
    public static class EnumExtentions
    {
        /// <summary>
        /// 是否已经授权
        /// </summary>
        /// <param name="op"></param>
        /// <returns></returns>
        public static bool HasOp(this Enums.User.RoleOperationCode op)
        {
            // True only when the code appears in the logged-in user's current operation codes.
            return DTO.SingletonObj.LoginUserOperationCode.Contains(op);
        }
    }
}
