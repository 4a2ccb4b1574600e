using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums.User;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 操作实体类
    /// </summary>
    [Serializable]
    [XmlRoot("OPInfo")]
    public class OpEntity : EntityBase
    {
        /// <summary>
        /// 角色操作权ID
        /// </summary>
        [XmlElement("OPName")]
        public virtual string OpName { get; set; }

        /// <summary>
        /// 操作码
        /// </summary>
        public virtual RoleOperationCode OpCode { get; set; }
    }
}
