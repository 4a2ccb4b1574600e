/*
 * Dialog for picking users from a user tree. When an alarm record is given, it lists the users
 * associated with that record's alarm input code and hides the logged-in user; otherwise it lists
 * what GetAllSpecifiedUsers returns. Confirm copies the checked users into
 * winOperatorsViewModel.SelectedCommissionUserList and sets DialogResult.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.ViewModel.UserTree;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// WinOperators.xaml 的交互逻辑
    /// </summary>
    public partial class WinOperators : BaseWindow
    {
        /// <summary>
        /// Read-only reference that holds the user selection filled in by btnConfirm_Click.
        /// </summary>
        public readonly WinOperatorsViewModel winOperatorsViewModel;


        public WinOperators(AlarmHistoryEntity alarmHisEntity, Entity.Enums.UserOnLineStatusEnum searchUser)
            : base()
        {
            InitializeComponent();
            winOperatorsViewModel = new WinOperatorsViewModel(searchUser);

            DataContext = winOperatorsViewModel;
            //获取可授权用户
            if (null != alarmHisEntity)
            {
                userTree.ViewModel.SelfHide = new UserCurtInfo { UserId = SingletonObj.LoginInfo.UserId };
                userTree.GetUsersWithDevs(new List<string> { alarmHisEntity.AlarmInCode });
            }
            else
            {
                userTree.GetAllSpecifiedUsers();
            }

            btnConfirm.Focus();

        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // Cleared first so that repeated confirms do not accumulate entries; OfType skips any
            // selected item that is not a UserTreeItemCommonViewModel.
            winOperatorsViewModel.SelectedCommissionUserList.Clear();

            foreach (var item in userTree.ViewModel.SelectedItems.OfType<UserTreeItemCommonViewModel>())
            {
                winOperatorsViewModel.SelectedCommissionUserList.Add(item.Entity);
            }

            // Setting DialogResult closes the window when it was opened with ShowDialog.
            DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }

}
