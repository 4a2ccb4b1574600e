/*
 * Wizard page where the user checks cameras in a tree and sees them listed in a grid. The tree's
 * pre-filter keeps only cameras whose IsShadowDev is "0". After each check event the whole grid
 * list is rebuilt from the tree's SelectedCameras, not updated one item at a time.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.UI
{
    public partial class PageSelectDevice : WizardPage
    {
        #region 构造函数

        private readonly SelectDeviceViewModel vm = new SelectDeviceViewModel();

        public PageSelectDevice()
        {
            InitializeComponent();
            // Bindings on the page resolve against vm, whose SelectedDevs feeds the grid.
            DataContext = vm;
            //判断筛选条件,隐藏共享级联摄像机
            CameraTree.ViewModel.Tree.PreFilter = camera => camera.IsShadowDev.Equals("0");
            
            CameraTree.ViewModel.ItemChecked += videoTree_SelectedChanged;
        }

        #endregion

        #region 事件处理程序

        private void videoTree_SelectedChanged(object sender, Common.ViewModel.TreeItemEventArgs e)
        {
                // The rebuild runs through the application dispatcher, so both the tree read and
                // the grid update run on the UI thread.
                Application.Current.Dispatcher.CheckAndBeginInvoke(() =>
                {
                    vm.SelectedDevs = new ObservableCollection<DevInfoForWizard>();
                    // The typed range variable casts each selected element to VideoInChanInfo; an
                    // element of another type would throw InvalidCastException.
                    var s = (from VideoInChanInfo variable in CameraTree.ViewModel.SelectedCameras
                             select
                                 new DevInfoForWizard
                                 {
                                     IsChecked = true,
                                     DevCode = variable.CameraCode,
                                     IpAddr = DeviceTreeBusiness.GetDeviceIP(variable),
                                     DevName = variable.CameraName,
                                     DevType = variable.DevModelType,
                                     IsIntelligent = variable.IsIntelligent == VideoIntelligentSupport.Suppoted
                                 }).ToObservableCollection();

                    // Begin and End bracket the swap so the grid applies the new collection as one
                    // update.
                    dgDevice.BeginDataUpdate();
                    vm.SelectedDevs = s;
                    dgDevice.EndDataUpdate();
                });
        }

        #endregion
    }
}
