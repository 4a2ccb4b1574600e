using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    /// The remark of a user group; the caller loads the group into the view model and reads the
    /// text back when the dialog returns true.
    /// </summary>
    public partial class WinUserGroupDesc
    {
        public WinUserGroupDesc()
        {
            InitializeComponent();
            DataContext = new WinUserGroupDescViewModel();
        }
    }
}
