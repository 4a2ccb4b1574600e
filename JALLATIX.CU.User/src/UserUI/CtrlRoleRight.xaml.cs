/*
 * Code-behind that binds the view to a UserRoleRightViewModel and marks that view model as changed
 * whenever a text box wired to the handler is edited.
 */
using System.Windows;
using System.Windows.Controls;

using JALLATIX.CU.Common.UI;
using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    /// CtrlRoleRight.xaml 的交互逻辑
    /// </summary>
    public partial class CtrlRoleRight
    {
        /// <summary>
        /// Kept as a field so the text-changed handler reaches the same view model that DataContext
        /// holds.
        /// </summary>
        private  UserRoleRightViewModel userRoleRightViewModel;

        #region constructor function
        public CtrlRoleRight()
        {
            InitializeComponent();
            userRoleRightViewModel = new UserRoleRightViewModel();
            this.DataContext = userRoleRightViewModel;
        }
        #endregion

        private void TextBoxBase_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Any edit sets the flag, even one that restores the old text; nothing here clears it.
            userRoleRightViewModel.Changed = true;
        }

 
        
    }
}
