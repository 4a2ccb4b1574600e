/*
 * Describes a user group for XML exchange, with `GroupInfo` as the root element. Only the group
 * ID, parent ID, name and description are written to XML. Parent, child groups, member users,
 * domain and domain code are ignored by XML serialization, so they exist only in memory and must
 * be linked by the caller. Two groups count as the same when their `GroupId` and `DomainCode`
 * match.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("GroupInfo")]
    [System.Serializable]
    public class UserGroupEntity : EntityBase
    {
        public const string RootGroupID = "1";

        #region Filed
        private List<UserEntity> children;

        private List<UserGroupEntity> childrenGroup;

        private string groupId;

        /// <summary>
        /// Holds the parent's ID as text; it is set apart from the `parent` reference, so the two
        /// can disagree.
        /// </summary>
        private string groupParentId;
        private string groupName;

        private string groupDesc;


        // 上级组
        private UserGroupEntity parent;

        private DomainEntity domain;

        private string domainCode;
        #endregion
        #region Attribute
        /// <summary>
        /// 组ID
        /// </summary>
        [XmlElement(ElementName = "GroupID")]
        public virtual string GroupId
        {
            get { return groupId; }
            set { this.groupId = value; }
        }

        /// <summary>
        /// 父组ID
        /// </summary>
        [XmlElement(ElementName = "ParentGroupID")]
        public virtual string GroupParentId
        {
            get { return groupParentId; }
            set { this.groupParentId = value; }
        }

        /// <summary>
        /// 组名称
        /// </summary>
        [XmlElement(ElementName = "GroupName")]
        public virtual string GroupName
        {
            get { return groupName; }
            set
            {
                this.groupName = value;
            }
        }

        /// <summary>
        /// 组描述
        /// </summary>
        [XmlElement(ElementName = "GroupDesc")]
        public virtual string GroupDesc
        {
            get { return groupDesc; }
            set { this.groupDesc = value; }
        }

        /// <summary>
        /// 是否根
        /// </summary>
        [XmlIgnore]
        public bool IsRoot
        {
            // True if either link is missing. For example, a group with `GroupParentId` "5" whose
            // `Parent` has not been assigned still reports itself as root.
            get { return string.IsNullOrEmpty(GroupParentId) || Parent == null; }
        }



        /// <summary>
        /// 上级
        /// </summary>
        /// <value>The parent.</value>
        [XmlIgnore]
        public UserGroupEntity Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        /// <summary>
        /// 子组
        /// </summary>
        [XmlIgnore]
        public List<UserGroupEntity> ChildrenGroup
        {
            // The list is created on first read, so this never returns null. There is no setter,
            // so callers add child groups to the returned list.
            get { return this.childrenGroup ?? (this.childrenGroup = new List<UserGroupEntity>()); }
        }

        /// <summary>
        /// 组的用户
        /// </summary>
        [XmlIgnore]
        public List<UserEntity> Children
        {
            // Lazily created like `ChildrenGroup`; holds the users directly in this group.
            get { return this.children ?? (this.children = new List<UserEntity>()); }
        }

        /// <summary>
        /// 域
        /// </summary>
        [XmlIgnore]
        public DomainEntity Domain
        {
            get { return domain; }
            set { domain = value; }
        }


        /// <summary>
        /// 域编码
        /// </summary>
        [XmlIgnore]
        public string DomainCode
        {
            get { return domainCode; }
            set { domainCode = value; }
        }
        #endregion

        public bool IsSame(UserGroupEntity userGroupEntity)
        {
            // Uses value equality on both strings, so two null IDs match. A null argument throws.
            return GroupId == userGroupEntity.GroupId && DomainCode == userGroupEntity.DomainCode;
        }
    }
}
