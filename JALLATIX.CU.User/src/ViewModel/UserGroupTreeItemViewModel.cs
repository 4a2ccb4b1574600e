using System;
using System.Linq;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.User.ViewModel
{
    public sealed class UserGroupTreeItemViewModel : GroupTreeItemBase<UserGroupEntity>
    {

        public UserGroupTreeItemViewModel(UserGroupEntity entity)
            : base(entity)
        {
            IsChecked = false;
        }

        public override string DisplayText
        {
            get
            {
                return Entity.GroupName;
            }
            set
            {
                Entity.GroupName = value;
                NotifyPropertyChanged(() => DisplayText);
            }
        }

        public override JALLATIX.CU.Entity.Enums.TreeItemType ItemType
        {
            get
            {
                return JALLATIX.CU.Entity.Enums.TreeItemType.UserGroup;
            }
        }

        //添加信任用户绑定IsChecked
        private bool? _isChecked;
        public override bool? IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                _isChecked = value;
            }
        }
        public override int TreeLevel
        {
            get
            {
                if (Parent == null || ItemType == TreeItemType.Video)
                {
                    return 1;
                }
                else if (Parent.ItemType == TreeItemType.Video)
                {
                    return Parent.TreeLevel + 1;
                }
                else
                {
                    return Parent.TreeLevel + 1;
                }
            }
        }

        public int CountUser()
        {
            return Children.OfType<UserTreeItemViewModel>().Count()
            +
            Children.OfType<UserGroupTreeItemViewModel>().Sum(group => group.CountUser());
        }
    }
}
