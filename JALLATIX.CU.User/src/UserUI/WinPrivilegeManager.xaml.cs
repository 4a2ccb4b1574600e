/*
 * Window that hosts a camera tree and hands privilege loading to a PrivilegeManagerViewModel. The
 * constructor gives the view model the tree's own view model and switches the tree to manual
 * loading. Once the window is loaded, LoadInfo runs on a background task with UserItems, the group
 * ID and the user root data. Closing is refused while the view model's IsEnabled is false, and on
 * close the tree is cleaned up and loading is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using JALLATIX.CU.Common.UI;
using System.ComponentModel;
using System.Threading.Tasks;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    /// WinPrivilegeManager.xaml 的交互逻辑
    /// </summary>
    public partial class WinPrivilegeManager
    {
        public PrivilegeManagerViewModel ViewModel { get; set; }
        public string _groupID = string.Empty;
        public ObservableCollectionAdv<TreeItemBase> _userRootDataSource=null;

        public WinPrivilegeManager(string groupID, ObservableCollectionAdv<TreeItemBase> userRootDataSource)
        {
            InitializeComponent();
            // In the designer the constructor stops here, so ViewModel stays null and no handlers
            // are attached.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            this.ViewModel = new PrivilegeManagerViewModel();
            this.ViewModel.CameraTree = CameraTree.ViewModel;
            // The tree is loaded once, by LoadInfo after the user's devices are fetched.
            CameraTree.treeView.ManualLoad = true;
            this.DisableClose += WinPrivilegeManager_DisableClose;
            this.Loaded+=WinPrivilegeManager_Loaded;
            DataContext = this.ViewModel;
            _groupID = groupID;
            _userRootDataSource = userRootDataSource;
        }

        void WinPrivilegeManager_Loaded(object sender, RoutedEventArgs e)
        {
            // LoadInfo runs off the UI thread; UserItems is read when the task starts, so it must
            // be set before then.
            Task.Factory.StartNew(() => this.ViewModel.LoadInfo(this.UserItems, _groupID, _userRootDataSource));
        }

        private void WinPrivilegeManager_DisableClose()
        {
            // GetTemplateChild returns null when the template has no part named BtnClose, which
            // the null check tolerates.
            var closeButton = (Button)(this.GetTemplateChild("BtnClose"));
            if (closeButton != null)
            {
                closeButton.IsEnabled = false;
            }
        }

        private void WinPrivilegeManager_OnClosing(object sender, CancelEventArgs e)
        {
            if (!this.ViewModel.IsEnabled) e.Cancel = true;
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // The tree is cleaned up first, then any loading still running is cancelled.
            ViewModel.CameraTree.CleanUp();
            ViewModel.CalcelLoad();
        }

        #region 属性

        /// <summary>
        /// 获取或设置用户树节点
        /// </summary>
        public List<UserTreeItemViewModel> UserItems { get; set; }

        #endregion 属性
    }
}
