using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>
    /// A camera tree to pick cameras from: the checked ("selected") cameras, their change, read-only
    /// cameras, and the check rules (a frozen tree takes no checks; IsCheckSameCamera checks every
    /// node of the same camera).
    /// </summary>
    public class CameraTreeSuiteViewModel : IVSViewModelBase
    {
        private List<VideoInChanInfo> lastSelected = new List<VideoInChanInfo>();

        public CameraTreeSuiteViewModel()
        {
            CreateTreeViewModel();
            CheckItemCommand = new DelegateCommand<TreeItemBase>(CheckItem);
        }

        public CameraTreeViewModel Tree { get; private set; }

        public ICommand CheckItemCommand { get; private set; }

        /// <summary>Makes the view show the check states again.</summary>
        public Action RaiseTreeItemCheck { get; set; }

        public bool IsFrozen { get; set; }

        public bool IsCheckSameCamera { get; set; }

        public string SearchText
        {
            get { return Get(() => SearchText); }
            set { Set(() => SearchText, value); }
        }

        public TreeItemBase SelectedSingleItem => Tree.TreeViewSelectItem;

        public IEnumerable<VideoInChanInfo> SelectedCameras => Tree.Cameras.Where(p => p.IsChecked == true).Select(p => p.Entity).ToList();

        /// <summary>Raised when the user changed the checked cameras.</summary>
        public event EventHandler<SelectionListChangeEventArgs<VideoInChanInfo>> SelectedCamerasChanged;

        /// <summary>Raised when the user checked or unchecked a node.</summary>
        public event EventHandler<TreeItemEventArgs> ItemChecked;

        protected virtual void CreateTreeViewModel()
        {
            Tree = new CameraTreeViewModel();
        }

        public void AddPriFilter(Func<VideoInChanInfo, bool> filter)
        {
            Tree.Filters.Add(filter);
        }

        public CameraTreeItemViewModel GetCameraItem(string cameraCode) => Tree.Cameras.FirstOrDefault(p => p.CameraCode == cameraCode);

        public DomainTreeItem GetDomainItem(string domainCode) => Tree.GetDomainItem(domainCode);

        public void AddCheckedCameras(IEnumerable<string> cameraCodes) => SetChecked(cameraCodes, true);

        public void RemoveCheckedCameras(IEnumerable<string> cameraCodes) => SetChecked(cameraCodes, false);

        public void RemoveCheckedCamera(string cameraCode) => SetChecked(new[] { cameraCode }, false);

        public void ClearSelected()
        {
            foreach (var item in Tree.RootDataSource)
            {
                item.IsChecked = false;
                DeviceTreeViewModelBase.SetChildrenCheck(item, false);
            }
            lastSelected = new List<VideoInChanInfo>();
        }

        public void AddCheckReadOnlyCameras(IEnumerable<CameraTreeItemViewModel> cameras) => Tree.AddCheckReadOnlyItems(cameras);

        public void ClearCheckReadOnly() => Tree.ClearCheckReadOnly();

        public void HideExdomainDevice() => Tree.RemoveExdomainCameras();

        public void RefreshTree() => Tree.LoadInfo();

        public void RefreshTreeShowStatus()
        {
            if (RaiseTreeItemCheck != null) RaiseTreeItemCheck();
        }

        public void CleanUp() => Tree.CleanUp();

        protected void SetChildrenCheck(TreeItemBase item, bool isChecked)
        {
            DeviceTreeViewModelBase.SetChildrenCheck(item, isChecked, p => p.IsEnabled);
        }

        protected virtual void CheckItem(TreeItemBase item)
        {
            if (item == null) return;
            var isChecked = item.IsChecked == true;
            if (IsFrozen)
            {
                item.IsChecked = !isChecked;
                return;
            }
            SetChildrenCheck(item, isChecked);
            DeviceTreeViewModelBase.SetParentCheck(item, isChecked);
            var camera = item as CameraTreeItemViewModel;
            if (IsCheckSameCamera && camera != null) SetChecked(new[] { camera.CameraCode }, isChecked);
            ItemChecked?.Invoke(this, new TreeItemEventArgs(item));
            var selected = SelectedCameras.ToList();
            var old = lastSelected;
            lastSelected = selected;
            SelectedCamerasChanged?.Invoke(this, new SelectionListChangeEventArgs<VideoInChanInfo>(selected, old));
        }

        private void SetChecked(IEnumerable<string> cameraCodes, bool isChecked)
        {
            var codes = new HashSet<string>(cameraCodes ?? Enumerable.Empty<string>());
            foreach (var camera in Tree.Cameras.Where(p => codes.Contains(p.CameraCode)).ToList())
            {
                camera.IsChecked = isChecked;
                DeviceTreeViewModelBase.SetParentCheck(camera, isChecked);
            }
            lastSelected = SelectedCameras.ToList();
        }
    }
}
