/*
 * Edits the SMS step of an alarm linkage action. SetDataSelf fills the user tree and the view
 * model held in DataContext from the action, and Save copies the selected users and the view
 * model's parameter back into it. A save succeeds only if at most 16 users are chosen or, when
 * none are, a phone entry is typed. Cancel hides the control without writing anything.
 */
using JALLATIX.CU.Common.ViewModel.UserTree;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Alarm.ViewModel;
using System.Windows;
using System.Linq;
using System.Collections.Generic;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.CU.Common.Utils;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// UserCtrlSMSCfg.xaml 的交互逻辑
    /// </summary>
    public partial class UserCtrlSMSCfg : AlarmLinkageConfigBaseCtrl
    {
        #region >>私有域
        /// <summary>
        /// Cached from DataContext in SetDataSelf; stays null if DataContext is not this view model
        /// type.
        /// </summary>
        private UserCtrlSMSCfgViewModel cfgVM;
        #endregion

        #region >>公共域
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserCtrlSMSCfg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置配置项
        /// </summary>
        public override void SetDataSelf(AlarmLinkageActionEntity data)
        {
            base.SetDataSelf(data);
            cfgVM = this.DataContext as UserCtrlSMSCfgViewModel;
            // Loads all users first, then marks those stored in the action as selected.
            userTree.GetAllSpecifiedUsers();
            userTree.SetSelectedUsers(action.UserList);
            if (cfgVM != null)
                cfgVM.SetParam(action.GlobalParam);
        }

        public override AlarmLinkageActionEntity GetDataSelf()
        {
            return action;
        }

        private bool SaveData()
        {
            // Takes only selected items of the common user item type, each turned into a domain
            // code and user ID pair.
            var users = userTree.ViewModel.SelectedItems.OfType<UserTreeItemCommonViewModel>()
                .Select(user => new UserCurtInfo { UserDomainCode = user.Entity.Domain.DomainCode, UserId = user.Entity.UserId }).ToList();
            if (!UsersCheck(users))
                return false;
            // The action changes only after the check passes, so a rejected save leaves it
            // untouched.
            action.UserList = users;
            action.GlobalParam = cfgVM.GetParam();
            return true;
        }

        private bool UsersCheck(List<UserCurtInfo> users)
        {
            int nUserRange = 16;
            // Example: 17 users shows the range hint; 0 users with blank or whitespace phones
            // shows the user-or-phone hint; 0 users with a phone passes.
            if (users != null && users.Count > nUserRange)
            {
                MessageBoxDialog.ShowMessage("LkgUserRange".FindResource(), "Hint".FindResource(), false, null);
                return false;
            }
            else if (users == null || users.Count == 0)
            {
                if (cfgVM.Phones == null || string.IsNullOrEmpty(cfgVM.Phones.Trim()))
                {
                    MessageBoxDialog.ShowMessage("LkgUserOrTelAtLeast".FindResource(), "Hint".FindResource(), false, null);
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region >>事件处理
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Stops before anything is written when validation errors are found.
            if (GetValidationErrors(false))
                return;
            if (SaveData())
            {
                IsDataSaved = true;
                Visibility = Visibility.Hidden;
            }
            else
            {
                IsDataSaved = false;
            }
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Hidden;
        }
        #endregion

        public override bool Check()
        {
            // Before a view model has been cached there is nothing to check, so the action passes.
            if (null == cfgVM)
                return true;
            return UsersCheck(action.UserList);
        }
    }
}
