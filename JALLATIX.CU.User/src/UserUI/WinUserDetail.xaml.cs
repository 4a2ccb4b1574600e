using System.Windows;

using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    /// WinUserDetail.xaml 的交互逻辑
    /// </summary>
    public partial class WinUserDetail
    {
        #region constructor function

        public WinUserDetail(UserEntity userEntity)
        {
            InitializeComponent();
            var viewModel = new UserDetailViewModel(userEntity);
            DataContext = viewModel;
            // DevTree exists only after InitializeComponent, so its tree view model can be shared
            // only after that call.
            viewModel.CameraTree = DevTree.ViewModel;
            // The tree is loaded once, by LoadDevData after the user's devices are fetched.
            DevTree.treeView.ManualLoad = true;
            viewModel.LoadDataComplete += viewModel_LoadDataComplete;
            this.Loaded += WinUserDetail_Loaded;
        }

        void WinUserDetail_Loaded(object sender, RoutedEventArgs e)
        {
            // Device data loads on a background task once the window is shown, so LoadDevData runs
            // off the UI thread.
            System.Threading.Tasks.Task.Factory.StartNew(ViewModel.LoadDevData);
        }

        /// <summary>
        /// The rights are ticked off the UI thread once the tree is loaded; the visible rows are
        /// then told their check states.
        /// </summary>
        void viewModel_LoadDataComplete(object sender, System.EventArgs e)
        {
            Dispatcher.BeginInvoke(DevTree.ViewModel.RaiseTreeItemCheck);
        }

        #endregion
        // ReSharper disable once MemberCanBeMadeStatic.Local
        private UserDetailViewModel ViewModel
        {
            get { return DataContext as UserDetailViewModel; }
        }

        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);
            // Closing tears down the camera tree and then cancels any loading still running.
            DevTree.ViewModel.CleanUp();
            this.ViewModel.Cancel();
        }
    }
}
