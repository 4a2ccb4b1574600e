using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 角色操作权
    /// </summary>
    [Serializable]
    public class RoleOpInfoEntity : EntityBase
    {
        /// <summary>
        /// 角色操作ID列表
        /// </summary>
        [XmlElement("OPInfo")]
        public virtual string OpInfo { get; set; }
    }
}
