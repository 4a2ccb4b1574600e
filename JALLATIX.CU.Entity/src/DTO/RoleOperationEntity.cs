using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{

    /// <summary>
    /// 角色操作实体
    /// </summary>
    public partial class RoleOperationEntity
    {
        /// <summary>
        /// 操作编码
        /// </summary>
        public string OperationCode { get; set; }
        /// <summary>
        /// 角色编码
        /// </summary>
        public string RoleCode { get; set; }
    }
}
