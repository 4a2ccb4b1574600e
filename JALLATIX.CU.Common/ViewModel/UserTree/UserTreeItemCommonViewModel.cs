using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel.UserTree
{
    public class UserTreeItemCommonViewModel : TreeItemBase<UserEntity>
    {
        public UserTreeItemCommonViewModel(UserEntity entity) : base(entity)
        {
        }

        public override string DisplayText => Entity.UserName;

        public override TreeItemType ItemType => TreeItemType.User;
    }
}
