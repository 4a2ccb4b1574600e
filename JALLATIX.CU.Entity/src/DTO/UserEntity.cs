using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.User;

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
        /// 登录名
        /// </summary>
        [XmlElement("LoginName")]
        public string UserName { get; set; }

        [XmlElement("LoginPWD")]
        public string UserPwd { get; set; }

        /// <summary>
        /// 真实姓名
        /// </summary>
        [XmlElement("UserName")]
        public string RealName { get; set; }

        [XmlElement("Email")]
        public string Email { get; set; }

        [XmlElement("Phone")]
        public string Tel { get; set; }

        [XmlElement("Sex")]
        public UserSexType Sex { get; set; }

        [XmlElement("UserDesc")]
        public string Describe { get; set; }

        /// <summary>
        /// 云台优先级
        /// </summary>
        [XmlElement("PTZLevel")]
        public int CloudPriority { get; set; }

        [XmlElement("MaxSessionNum")]
        public int MultiLoginNum { get; set; }

        [XmlElement("MaxVideoNum")]
        public int MaxVideoNum { get; set; }

        [XmlElement("RoleID")]
        public string RoleID { get; set; }

        [XmlElement("RoleName")]
        public string RoleName { get; set; }

        [XmlIgnore]
        public RoleEntity Role { get; set; }

        [XmlElement("Status")]
        public UserStatusType State { get; set; }

        [XmlElement("UserType")]
        public UserType UserType { get; set; }

        [XmlElement("GroupID")]
        public string UserGroupId { get; set; }

        /// <summary>
        /// 域账户所属的活动目录域
        /// </summary>
        [XmlElement("UserDomain")]
        public string UserDomain { get; set; }

        [XmlElement("ValidDateFlag")]
        public YesOrNo ValidDateFlag { get; set; }

        /// <summary>
        /// yyyyMMddHHmmss
        /// </summary>
        [XmlElement("ValidDateStart")]
        public string ValidDateStart { get; set; }

        [XmlElement("ValidDateEnd")]
        public string ValidDateEnd { get; set; }

        [XmlElement("RegisterDate")]
        public string RegisterDate { get; set; }

        /// <summary>
        /// 1: 手工输入的密码
        /// </summary>
        [XmlElement("PWDSource")]
        public int PasswordSource { get; set; }

        [XmlElement("PWDExpireTime")]
        public int PWDExpireTime { get; set; }

        [XmlElement("PWDExpireNotifyTime")]
        public int PWDExpireNotifyTime { get; set; }

        [XmlIgnore]
        public List<RoleOperationCode> OpList { get; set; }

        /// <summary>
        /// 是否放在根节点下
        /// </summary>
        [XmlIgnore]
        public bool IsInRoot { get; set; }

        /// <summary>
        /// 所属域
        /// </summary>
        [XmlIgnore]
        public DomainEntity Domain { get; set; }
    }
}
