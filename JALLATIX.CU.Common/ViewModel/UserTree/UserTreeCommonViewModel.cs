using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.CommonBusiness.Common;
using JALLATIX.CU.CommonBusiness.User;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Common.ViewModel.UserTree
{
    /// <summary>Users to pick, under their domains; the checked users are the selected ones.</summary>
    public class UserTreeCommonViewModel : DeviceTreeViewModelBase
    {
        private readonly UserTreeBusiness business = new UserTreeBusiness();
        private List<UserCurtInfo> pendingSelection;

        public UserTreeCommonViewModel()
        {
            Loaded += (s, e) =>
            {
                if (pendingSelection != null) SetSelectedUsers(pendingSelection);
            };
        }

        /// <summary>The user left out of the tree (as a rule the logged-in one).</summary>
        public UserCurtInfo SelfHide { get; set; }

        public new IEnumerable<TreeItemBase> SelectedItems => AllItems().OfType<UserTreeItemCommonViewModel>().Where(p => p.IsChecked == true).ToList();

        /// <summary>Loads every user of every domain.</summary>
        public void LoadAllUsers()
        {
            Load(domain => business.GetUserList(domain, new QueryCondition()));
        }

        /// <summary>Loads the users who have rights on any of the devices.</summary>
        public void LoadUsersWithDevs(List<string> devCodes)
        {
            Load(domain => devCodes.SelectMany(code => business.GetUserList(domain, code, 0, 1, 9999)).GroupBy(p => p.UserId).Select(g => g.First()));
        }

        /// <summary>Checks the users given (at once, or when the tree has loaded).</summary>
        public void SetSelectedUsers(List<UserCurtInfo> users)
        {
            pendingSelection = IsLoading ? users : null;
            foreach (var item in AllItems().OfType<UserTreeItemCommonViewModel>())
            {
                item.IsChecked = users != null && users.Any(u => u.UserId == item.Entity.UserId && u.UserDomainCode == item.Entity.Domain.DomainCode);
                SetParentCheck(item, item.IsChecked == true);
            }
        }

        private void Load(Func<DomainEntity, IEnumerable<UserEntity>> users)
        {
            Reload(builder =>
            {
                foreach (var domain in CommonBusinesses.GetDomainList())
                    foreach (var user in users(domain).Where(p => SelfHide == null || p.UserId != SelfHide.UserId || domain.DomainCode != SingletonObj.LoginDomainCode))
                    {
                        user.Domain = domain;
                        builder.DomainOf(domain.DomainCode).AddChild(new UserTreeItemCommonViewModel(user));
                    }
            });
        }
    }
}
