using System;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 角色信息
    /// </summary>
    [Serializable]
    [XmlRoot("RoleInfo")]
    public class RoleEntity : EntityBase
    {
        [XmlElement("RoleID")]
        public virtual string RoleID { get; set; }

        [XmlElement("RoleName")]
        public virtual string RoleName { get; set; }

        /// <summary>
        /// "0": 自定义角色；其它为预置角色，名称是资源键
        /// </summary>
        [XmlElement("RoleType")]
        public virtual string RoleType { get; set; }

        [XmlElement("RoleDesc")]
        public virtual string RoleDesc { get; set; }

        /// <summary>
        /// 角色所属用户组
        /// </summary>
        [XmlElement("GroupID")]
        public virtual string GroupID { get; set; }

        [XmlElement("RoleRuleInfo")]
        public virtual RoleRuleEntity RoleRuleInfo { get; set; }

        [XmlElement("RoleOPInfo")]
        public virtual RoleOpInfoEntity RoleOpInfo { get; set; }

        [XmlIgnore]
        public DomainEntity Domain { get; set; }

        /// <summary>
        /// 预置角色显示翻译后的名称，自定义角色显示原名
        /// </summary>
        [XmlIgnore]
        public string DisplayRoleName
        {
            get { return string.IsNullOrEmpty(RoleType) || RoleType == "0" || string.IsNullOrEmpty(RoleName) ? RoleName : RoleName.FindResource(); }
        }
    }
}
