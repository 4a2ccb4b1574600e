/*
 * Password-reset window code-behind: it creates a ResetPasswordViewModel from the tip text, copies
 * each PasswordBox's text into that view model on every change, and swallows the space key in both
 * boxes. The copying is needed because PasswordBox.Password is not a bindable dependency property.
 */
using System.Windows.Input;

using JALLATIX.CU.Common.UI;
using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    /// WinPasswdReset.xaml 的交互逻辑
    /// </summary>
    public partial class WinPasswdReset
    {
        #region constructor function

        public WinPasswdReset(string tipPopText)
        {
            InitializeComponent();
            var viewModel = new ResetPasswordViewModel(tipPopText);
            DataContext = viewModel;
            // Focus goes to the new-password box as the window is built, so typing can start at
            // once.
            pwbNewPwd.Focus();
        }
        #endregion

        /// <summary>
        /// 屏蔽空格
        /// PreviewKeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pwbNewPwd_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            //屏蔽空格
            if (e.Key == Key.Space)
            {
                // Marking the preview event handled stops the key before the box sees it, so a
                // typed space never enters the password.
                e.Handled = true;
            }
        }
        /// <summary>
        /// 屏蔽空格
        /// PreviewKeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pwbConfirmPwd_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            //屏蔽空格
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The cast assumes DataContext is still the ResetPasswordViewModel set in the constructor;
        /// the view model receives the whole password after each change.
        /// </summary>
        private void pwbNewPwd_PasswordChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            ((ResetPasswordViewModel)DataContext).NewPassword = pwbNewPwd.Password;
        }

        /// <summary>
        /// Same copy for the confirmation box, so the view model can compare both values.
        /// </summary>
        private void pwbConfirmPwd_PasswordChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            ((ResetPasswordViewModel)DataContext).ConfirmPassword = pwbConfirmPwd.Password;
        }
    }
}
