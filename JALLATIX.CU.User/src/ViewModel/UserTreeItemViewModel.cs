/*
 * Presents a user entity as a node in a selectable tree. Each editable property reads from and
 * writes straight through to the wrapped entity, then raises change notifications. Where a display
 * text is derived from another value, the notification covers both. Enum values are shown through
 * language resources, and the node's depth is computed from its parent chain.
 */
using System.Linq.Expressions;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.User.ViewModel
{
    /// <summary>
    /// 【ViewModel】【用户管理】树项视图模型
    /// </summary>
    public sealed class UserTreeItemViewModel : TreeItemBase<UserEntity>
    {
        #region 构造函数

        /// <summary>
        /// 初始构造函数
        /// </summary>
        /// <param name="entity">实体</param>
        public UserTreeItemViewModel(UserEntity entity)
            : base(entity)
        {
            // Starts each node unchecked (false) rather than in the indeterminate null state.
            IsChecked = false;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 获取或设置用户状态
        /// </summary>
        public UserStatusType UserState
        {
            get { return Entity.State; }
            set
            {
                Entity.State = value;
                NotifyPropertyChanged(() => UserState);
                // The status description is derived from the state, so it needs its own
                // notification to refresh.
                NotifyPropertyChanged(() => UserStatusDesc);
            }
        }
        /// <summary>
        /// 【只读】获取或设置用户状态描述
        /// </summary>
        public string UserStatusDesc
        {
            // The resource key is the enum type name, a dot, and the value name. A state whose
            // name is N looks up "UserStatusType.N".
            get { return ResourcesService.FindLanguageResource(string.Format("{0}.{1}", typeof(UserStatusType).Name, Entity.State.ToString())); }
        }

        /// <summary>
        /// 获取或设置用户类型
        /// </summary>
        public UserType UserType
        {
            get { return Entity.UserType; }
            set
            {
                Entity.UserType = value;
                NotifyPropertyChanged(() => UserType);
                // The type description is derived from UserType, so it must be re-announced
                // whenever the type changes.
                NotifyPropertyChanged(() => UserTypeDesc);
            }
        }
        /// <summary>
        /// 【只读】获取或设置用户类型描述
        /// </summary>
        public string UserTypeDesc
        {
            // Inside this member, typeof(UserType) resolves to the enum type, so the key prefix is
            // that enum's name followed by the value name.
            get { return ResourcesService.FindLanguageResource(string.Format("{0}.{1}", typeof(UserType).Name, Entity.UserType.ToString())); }
        }

        private bool? isChecked;
        /// <summary>
        /// 获取或设置是否已被选中
        /// </summary>
        public override bool? IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                // Only the backing field is stored here; no change notification is raised for this
                // property.
                isChecked = value;
            }
        }


        /// <summary>
        /// 【只读】角色名称
        /// </summary>
        public string RoleName
        {
            // There is no setter here; the value changes only through the Role setter, which also
            // raises this property's notification.
            get { return Entity.RoleName; }
        }
        /// <summary>
        /// 获取或设置用户真实名称
        /// </summary>
        public string RealName
        {
            get { return Entity.RealName; }
            set
            {
                Entity.RealName = value;
                NotifyPropertyChanged(() => RealName);
            }
        }

        /// <summary>
        /// 获取或设置用户优先级
        /// </summary>
        public int CloudPriority
        {
            get { return Entity.CloudPriority; }
            set
            {
                Entity.CloudPriority = value;
                NotifyPropertyChanged(() => CloudPriority);
            }
        }

        /// <summary>
        /// 获取或设置联系电话
        /// </summary>
        public string Tel
        {
            get { return Entity.Tel; }
            set
            {
                Entity.Tel = value;
                NotifyPropertyChanged(() => Tel);
            }
        }

        /// <summary>
        /// 获取或设置用户描述
        /// </summary>
        public string Describe
        {
            get { return Entity.Describe; }
            set
            {
                Entity.Describe = value;
                NotifyPropertyChanged(() => Describe);
            }
        }

        /// <summary>
        /// 展示文本
        /// </summary>
        public override string DisplayText
        {
            get
            {
                return Entity.UserName;
            }
            set
            {
                // The tree's display text is the entity's user name, so renaming the node renames
                // the user.
                Entity.UserName = value;
                //文本属性赋值后要进行该操作
                NotifyPropertyChanged(() => this.DisplayText);
            }
        }

        /// <summary>
        /// 【只读】树层次
        /// </summary>
        public override int TreeLevel
        {
            get
            {
                // A root node or a domain node is level 1. Any other node is one below its parent,
                // so a user under a level-1 domain is level 2. Both later branches compute the
                // same value.
                if (Parent == null || ItemType == TreeItemType.Domain)
                {
                    return 1;
                }
                else if (Parent.ItemType == TreeItemType.Domain)
                {
                    return Parent.TreeLevel + 1;
                }
                else
                {
                    return Parent.TreeLevel + 1;
                }
            }
        }


        /// <summary>
        /// 角色
        /// </summary>
        public RoleEntity Role
        {
            get
            {
                return Entity.Role;
            }
            set
            {
                Entity.Role = value;
                // Copies the role's ID and display name into the entity so RoleName stays
                // consistent. A null value throws here after Entity.Role has already been
                // assigned.
                Entity.RoleID = value.RoleID;
                Entity.RoleName = value.DisplayRoleName;
                NotifyPropertyChanged(() => this.Role);
                NotifyPropertyChanged(() => this.RoleName);
            }
        }
        #endregion


    }
}
