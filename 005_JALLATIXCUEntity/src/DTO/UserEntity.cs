using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 用户信息
    /// </summary>
    [Serializable]
    [XmlRoot("UserInfo")]
    public class UserEntity : EntityBase
    {
        [XmlElement("UserID")]
        public string UserId { get; set; }

        /// <summary>
        /// 所属域
        /// </summary>
        [XmlIgnore]
        public DomainEntity Domain { get; set; }
    }
}
