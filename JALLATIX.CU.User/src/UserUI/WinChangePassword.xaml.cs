/*
 * Code-behind for the password-change window. Its old, new and confirm password boxes each copy
 * their Password into the matching property of UserChangePasswordViewModel whenever it changes,
 * because PasswordBox.Password cannot be data-bound. The PreviewKeyDown handlers stop the Space
 * key in all three boxes.
 */
using System.Windows;
using System.Windows.Input;
using JALLATIX.CU.User.ViewModel;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.CU.Common.UI;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    /// WinChangePassword.xaml 的交互逻辑
    /// </summary>
    public partial class WinChangePassword : BaseWindow
    {
        public WinChangePassword()
        {
            InitializeComponent();
            // The data context must stay a UserChangePasswordViewModel; the ViewModel property
            // casts to that type.
            DataContext = new UserChangePasswordViewModel();
            txtOldPsd.Focus();
        }

        /// <summary>
        /// Marking the Space key as handled in the preview phase stops the box from receiving it,
        /// so a space cannot be typed into the password.
        /// </summary>
        private void txtNewPsd_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void txtConfirmPsd_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        private void txtOldPsd_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A direct cast, so any other data context type throws InvalidCastException on the next
        /// password change.
        /// </summary>
        private UserChangePasswordViewModel ViewModel
        {
            get { return (UserChangePasswordViewModel)DataContext; }
        }

        /// <summary>
        /// Each keystroke replaces the whole view model value with the box's current password.
        /// </summary>
        private void txtOldPsd_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel.OldPassword = txtOldPsd.Password;
        }

        private void txtNewPsd_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel.NewPassword = txtNewPsd.Password;
        }

        private void txtConfirmPsd_PasswordChanged(object sender, RoutedEventArgs e)
        {
            ViewModel.ConfirmPassword = txtConfirmPsd.Password;
        }
    }
}
