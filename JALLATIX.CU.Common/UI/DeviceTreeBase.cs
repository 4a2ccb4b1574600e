using System;
using System.Collections.Generic;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO.User;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>An alarm device tree over its own DeviceTreeViewModel; it loads when shown unless IsManualLoad is set.</summary>
    public class DeviceTreeBase : UserControl
    {
        private readonly TreeListBase treeList = new TreeListBase();

        public DeviceTreeBase()
        {
            treeList.DataContext = TreeViewModel;
            Content = treeList;
            TreeViewModel.SelectedItemChanged += (s, e) => CheckBoxStateChanged?.Invoke(this, EventArgs.Empty);
            treeList.View.FocusedRowChanged += (s, e) => FocusRowChanged?.Invoke(s, e);
            Loaded += (s, e) =>
            {
                if (!IsManualLoad && TreeViewModel.RootDataSource.Count == 0 && !TreeViewModel.IsLoading) LoadTreeData();
            };
        }

        public DeviceTreeViewModel TreeViewModel { get; } = new DeviceTreeViewModel();

        public bool IsManualLoad { get; set; }

        /// <summary>The tree lists the external alarm devices.</summary>
        public bool IsExtenal
        {
            get { return TreeViewModel.IsExtenal; }
            set { TreeViewModel.IsExtenal = value; }
        }

        /// <summary>False keeps the tree from reloading.</summary>
        public bool CanRefresh
        {
            get { return TreeViewModel.IsCanRefresh; }
            set { TreeViewModel.IsCanRefresh = value; }
        }

        /// <summary>The devices whose rights are not inherited from the parent.</summary>
        public List<UserDeviceOpEntity> ParentDeviceCodeList { get; set; }

        /// <summary>Raised before the tree loads, for the view model to be set up.</summary>
        public event Action SetTreeItemViewModelBase;

        /// <summary>Raised when the user checked or unchecked a node.</summary>
        public event EventHandler CheckBoxStateChanged;

        public event Action<object, FocusedRowChangedEventArgs> FocusRowChanged;

        public void LoadTreeData()
        {
            SetTreeItemViewModelBase?.Invoke();
            TreeViewModel.LoadInfo();
        }

        public void RaiseVisibleChecked()
        {
            DXTreeListHelper.RaiseVisibleItemChecked(treeList);
        }

        /// <summary>Takes the focus off the tree's rows, so that a focus elsewhere counts.</summary>
        public void SetFocusRowHandle()
        {
            treeList.View.FocusedRow = null;
        }

        public void CleanUp()
        {
            TreeViewModel.CleanUp();
        }
    }
}
