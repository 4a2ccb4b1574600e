using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UI
{
    /// <summary>
    /// First wizard page: creates the users (CreateUserViewModel). The typed passwords reach the view
    /// model through PasswordChanged; the boxes are emptied when the view model empties them.
    /// </summary>
    public partial class CtrlCreateUser
    {
        public CtrlCreateUser()
        {
            InitializeComponent();
            DataContextChanged += (s, e) =>
            {
                var viewModel = e.NewValue as CreateUserViewModel;
                if (viewModel != null) viewModel.PropertyChanged += ViewModel_PropertyChanged;
            };
        }

        private CreateUserViewModel ViewModel
        {
            get { return DataContext as CreateUserViewModel; }
        }

        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AddUserPassword" && string.IsNullOrEmpty(ViewModel.AddUserPassword)) pwbPassword.Clear();
            if (e.PropertyName == "AddUserPasswordRepeat" && string.IsNullOrEmpty(ViewModel.AddUserPasswordRepeat)) pwbPasswordRepeat.Clear();
        }

        private void pwbPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (ViewModel.AddUserPassword != pwbPassword.Password) ViewModel.AddUserPassword = pwbPassword.Password;
        }

        private void pwbPasswordRepeat_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (ViewModel.AddUserPasswordRepeat != pwbPasswordRepeat.Password) ViewModel.AddUserPasswordRepeat = pwbPasswordRepeat.Password;
        }

        private void cbRole_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ViewModel.RoleOnSelectionChanged();
        }
    }
}
