using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    /// The domains and their roles, left of the role's rights (CtrlRoleRight, whose view model the
    /// owner adds as this one's child).
    /// </summary>
    public partial class CtrlRoleLeft
    {
        public CtrlRoleLeft()
        {
            InitializeComponent();
            DataContext = new UserRoleLeftViewModel();
        }

        public UserRoleLeftViewModel ViewModel
        {
            get { return (UserRoleLeftViewModel)DataContext; }
        }
    }
}
