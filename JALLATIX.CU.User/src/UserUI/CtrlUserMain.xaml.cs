using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    /// The user module: users and groups, roles and their rights, online users. The loading overlay
    /// of the user tab covers this control.
    /// </summary>
    public partial class CtrlUserMain
    {
        public CtrlUserMain()
        {
            InitializeComponent();
            roleLeft.ViewModel.AddChild((UserRoleRightViewModel)roleRight.DataContext);
            roleLeft.Loaded += (s, e) =>
            {
                if (roleLeft.ViewModel.RootDataSource.Count == 0) roleLeft.ViewModel.Refresh();
            };
        }
    }
}
