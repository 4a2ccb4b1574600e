/*
 * Window for editing the current user's details. It loads language resources, creates the view
 * model and registers itself as the view model's IRuleView. It then feeds password-expiry text
 * changes to the view model and syncs the sex radio buttons both ways. When there is no UserInfo,
 * none of the field wiring runs.
 */
using System.Windows;
using System.Windows.Controls;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.User.ViewModel;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.User.Interface;
using JALLATIX.CU.Entity.Enums.User;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    /// WinchangeInfo.xaml 的交互逻辑
    /// </summary>
    public partial class WinChangeinfo : BaseWindow, IUserRolePWDRule
    {
        public WinChangeinfo()
        {
            // Language resources are merged before InitializeComponent, so they are in place when
            // the window's markup loads.
            ResourcesService.MergeLanguageByAddInNames("CUUserManagement");
            InitializeComponent();
            var viewModel = new UserChangeInfoViewModel();
            // The view model can reach this window's IUserRolePWDRule methods through IRuleView to
            // apply password-rule ranges.
            viewModel.IRuleView = this;
            tbPWDExpireTime.TextChanged += viewModel.PWDExpireTimeChanged;
            DataContext = viewModel;
            // A failed load has been shown by the view model; with no user to edit the window
            // closes as soon as it opens.
            if (viewModel.UserInfo == null)
            {
                Loaded += (s, e) => Close();
                return;
            }
            // IsChecked is set before the Checked handlers are attached, so the initial selection
            // does not write Sex back. Only Checked is handled: switching buttons fires Checked on
            // the newly selected one.
            radioButtonMale.IsChecked = viewModel.Sex == UserSexType.Male;
            radioButtonFemale.IsChecked = viewModel.Sex == UserSexType.Female;
            radioButtonMale.Checked += (s, e) => viewModel.Sex = UserSexType.Male;
            radioButtonFemale.Checked += (s, e) => viewModel.Sex = UserSexType.Female;
            realName.Focus();
            // Puts the caret after the text, for example at 3 for "abc", so typing extends the
            // name.
            realName.CaretIndex = realName.Text.Length;
            Loaded += OnLoaded;
        }

        /// <summary>
        /// Repeats the focus and caret placement once the window is loaded. With a blank RealName
        /// the caret position is left unchanged.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            realName.Focus();
            var vm = DataContext as UserChangeInfoViewModel;
            if (vm != null && !string.IsNullOrWhiteSpace(vm.RealName))
            {
                realName.CaretIndex = vm.RealName.Length;
            }
        }

        public void SetRolePWDRuleDiffer(int minValue, int maxValue)
        {
        }

        public void SetRolePWDRuleExpireNotifyTime(int minValue, int maxValue)
        {
            // Applies a minValue..maxValue range rule to the notify-time box, passing the box's
            // current text.
            TextBoxValidationRulesSetting.SetTxtRangeRule(tbPWDExpireNotifyTime, minValue, maxValue, tbPWDExpireNotifyTime.Text);
        }
    }
}
