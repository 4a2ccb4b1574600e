using System.Collections.Generic;
using System.Windows.Controls;
using JALLATIX.CU.Common.ViewModel.UserTree;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>Users to check, under their domains.</summary>
    public class UserTree : UserControl
    {
        public UserTree()
        {
            Content = new TreeListBase { DataContext = ViewModel };
        }

        public UserTreeCommonViewModel ViewModel { get; } = new UserTreeCommonViewModel();

        /// <summary>Shows every user.</summary>
        public void GetAllSpecifiedUsers() => ViewModel.LoadAllUsers();

        /// <summary>Shows the users who have rights on any of the devices.</summary>
        public void GetUsersWithDevs(List<string> devCodes) => ViewModel.LoadUsersWithDevs(devCodes);

        public void SetSelectedUsers(List<UserCurtInfo> users) => ViewModel.SetSelectedUsers(users);
    }
}
