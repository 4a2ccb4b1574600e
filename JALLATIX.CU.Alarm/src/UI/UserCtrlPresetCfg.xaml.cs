/*
 * Lets the user check up to eight cameras in a shared camera tree and pick a preset for each, for
 * one alarm linkage action. When the control is shown for a new action guid, it moves the shared
 * tree into its own dock panel. Once the tree has loaded, it drops devices the tree lacks,
 * restores the saved checks and presets, and starts listening for check changes. Hiding, saving or
 * cancelling detaches the tree and clears its checks. Saving turns the checked cameras into
 * DevCurtInfo entries, puts each chosen preset id into Param, and stores the list on action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// UserCtrlPresetCfg.xaml 的交互逻辑
    /// </summary>
    public partial class UserCtrlPresetCfg : AlarmLinkageConfigBaseCtrl
    {
        /// <summary>
        /// Filled lazily by the videoTree getter and set again in SetDataSelf from DataContext.
        /// </summary>
        UserCtrlPresetCfgViewModel cfgVM;

        /// <summary>
        /// Holds the AlarmLinkageControl.ActionGuid last handled, so repeated visibility changes
        /// for the same action are ignored.
        /// </summary>
        private string actionGuid;

        public UserCtrlPresetCfg()
        {
            InitializeComponent();
            IsVisibleChanged += OnIsVisibleChanged;
        }

        private CameraTreeSuite videoTree
        {
            get
            {
                if (cfgVM == null)
                    cfgVM = DataContext as UserCtrlPresetCfgViewModel;
                // With a view model, the tree comes from the AlarmLinkageViewModel found in its
                // view model tree. Without one, each access yields a new empty CameraTreeSuite.
                return cfgVM != null ? cfgVM.GetOnViewModelTree<AlarmLinkageViewModel>().BaseVideoTree : new CameraTreeSuite();
            }
        }

        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The guid test runs before the visibility test, so while the guid is unchanged both
            // showing and hiding return here.
            if (actionGuid == AlarmLinkageControl.ActionGuid)
                return;
            actionGuid = AlarmLinkageControl.ActionGuid;
            if ((bool) e.NewValue)
            {
                // 1、将CameraTree加入布局 将dataSource绑定到TreeView
                if (videoTree.Parent != null)
                {
                    // The tree is shared, so it is first removed from whichever DockPanel held it.
                    // A WPF element can have only one logical parent.
                    var panel = videoTree.Parent as DockPanel;
                    if (panel != null)
                        panel.Children.Remove(videoTree);
                }
                docPanel.Children.Add(videoTree);
                /*
                 * 树加载的异步操作时间可能较长,且TreeView的IsEnabled绑定的是ViewModle.Tree.IsLoading值, 有时该标识值的加载并不会影响到界面上TreeView的使能为不可用,所以
                 * 此处添加树加载完成操作.
                 */
                // 2、设置已选择的摄像头
                if (videoTree.ViewModel.Tree.IsLoading)
                {
                    videoTree.ViewModel.Tree.Loaded += TreeViewViewModelOnDataLoaded;
                }
                else
                {
                    // The tree has already loaded, so selections are restored now. The handler is
                    // still subscribed so that a later reload restores them again.
                    OnTreeLoaded();
                    videoTree.ViewModel.Tree.Loaded += TreeViewViewModelOnDataLoaded;
                }
            }
            else
            {
                ClearDeviceTreeState();
            }
        }

        public void ClearDeviceTreeState()
        {
            // The selection handler is unsubscribed before ClearSelected, so clearing does not run
            // videoTree_SelectedChanged.
            docPanel.Children.Remove(videoTree);
            videoTree.ViewModel.SelectedCamerasChanged -= videoTree_SelectedChanged;
            videoTree.ViewModel.ClearSelected();
            Application.Current.Dispatcher.CheckAndInvoke(() => videoTree.RaiseTreeItemCheck());
            videoTree.ViewModel.Tree.Loaded -= TreeViewViewModelOnDataLoaded;
        }

        private void TreeViewViewModelOnDataLoaded(object sender, EventArgs eventArgs)
        {
            // CheckAndInvoke routes OnTreeLoaded through the application dispatcher.
            Application.Current.Dispatcher.CheckAndInvoke(OnTreeLoaded);
        }

        private void OnTreeLoaded()
        {
            // remove no right device
            if (null != action.DevList)
            {
                // Missing devices are gathered first and removed afterwards, because removing from
                // DevList inside its own foreach would break the enumeration. Example: DevList
                // [A,B,C] with B not in the tree becomes [A,C], and A and C take their tree
                // display names.
                var removedevlist = new List<DevCurtInfo>();
                foreach (var curtInfo in action.DevList)
                {
                    var dev = videoTree.ViewModel.GetCameraItem(curtInfo.DevCode);
                    if (null == dev)
                    {
                        removedevlist.Add(curtInfo);
                    }
                    else
                    {
                        curtInfo.DevName = dev.DisplayText;
                    }
                }
                foreach (var curtInfo in removedevlist)
                {
                    action.DevList.Remove(curtInfo);
                }
            }
            if (cfgVM != null)
            {
                cfgVM.SetDevSelected(action.DevList);
                cfgVM.SetPresetsSelected(action.DevList);
            }
            // Checks are restored from cfgVM.DevList after SetDevSelected has filled it from
            // action.DevList.
            videoTree.ViewModel.AddCheckedCameras(cfgVM.DevList);
            Application.Current.Dispatcher.CheckAndInvoke(() => videoTree.RaiseTreeItemCheck());
            // Subscribing only after the checks are restored keeps the restore from running the
            // selection handler.
            videoTree.ViewModel.SelectedCamerasChanged += videoTree_SelectedChanged;
            var cameraTreeSuiteViewModel = videoTree.ViewModel;
            if (cameraTreeSuiteViewModel != null)
            {
                cameraTreeSuiteViewModel.HideExdomainDevice();
                cameraTreeSuiteViewModel.SearchText = string.Empty;
            }
        }

        public override void SetDataSelf(AlarmLinkageActionEntity data)
        {
            base.SetDataSelf(data);
            cfgVM = DataContext as UserCtrlPresetCfgViewModel;
            // BeginInvoke queues the tree refresh on the dispatcher instead of running it inline.
            Application.Current.Dispatcher.BeginInvoke(((System.Action) (() => videoTree.RaiseTreeItemCheck())));
        }

        public override AlarmLinkageActionEntity GetDataSelf()
        {
            return action;
        }

        private bool SaveData()
        {
            // Distinct on CameraCode gives one DevCurtInfo per camera, even if the selection holds
            // the same code twice.
            var devlist =
                videoTree.ViewModel.SelectedCameras.Distinct(p => p.CameraCode)
                    .Select(p => new DevCurtInfo {DevCode = p.CameraCode}).ToList();
            // If DevsCheck rejects the list, the save stops before any preset lookup.
            if (!DevsCheck(devlist))
                return false;
            foreach (var devCurtInfo in devlist)
            {
                if (null == devCurtInfo)
                    continue;
                var id = string.Empty;
                // A camera without a chosen preset aborts the whole save and leaves action.DevList
                // unchanged.
                if (!cfgVM.GetPresetId(devCurtInfo.DevCode, ref id))
                {
                    MessageBoxDialog.ShowMessage("PleaseSelectPresets".FindResource(), "Hint".FindResource(), false);
                    return false;
                }

                devCurtInfo.Param = id;
            }
            // The list is written only after every entry has its preset id in Param.
            action.DevList = devlist;
            return true;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (SaveData())
            {
                // IsDataSaved records the outcome, and the control hides only on success.
                IsDataSaved = true;
                ClearDeviceTreeState();
                Visibility = Visibility.Hidden;
            }
            else
            {
                IsDataSaved = false;
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            ClearDeviceTreeState();
            Visibility = Visibility.Hidden;
        }

        public override bool Check()
        {
            // Passes when no view model is bound yet; otherwise the stored DevList is validated.
            if (null == cfgVM)
                return true;
            return DevsCheck(action.DevList);
        }

        void videoTree_SelectedChanged(object sender, SelectionListChangeEventArgs<VideoInChanInfo> e)
        {
            // 最多选择8个
            if (null != e.NewItem)
            {
                // Over eight checked cameras: the cameras in NewItem but not in OldItem are
                // unchecked. Example: eight checked and two more checked at once gives NewItem of
                // ten, and those two are removed. The removal is queued at ApplicationIdle so it
                // runs after this event and the message box.
                if (e.NewItem.Count > 8)
                {
                    Application.Current.Dispatcher.BeginInvoke(((System.Action) (() =>
                    {
                        videoTree.ViewModel.RemoveCheckedCameras(e.NewItem.Except(e.OldItem).Select(p => p.CameraCode));
                        videoTree.RaiseTreeItemCheck();
                    })), DispatcherPriority.ApplicationIdle);
                    MessageBoxDialog.ShowMessage("LkgDestDeviceRange".FindResource(), "Hint".FindResource(), false);
                    return;
                }
                LogService.Debug(" Devices selected when config Presets.");
                var devCodes = videoTree.ViewModel.SelectedCameras.Select((o) => o.CameraCode).ToList();
                foreach (var item in e.NewItem)
                {
                    // GetPresets with true is called for each newly listed camera. If it returns
                    // false and the camera is still checked, a message names the camera and it is
                    // unchecked.
                    if (!cfgVM.GetPresets(item.CameraCode, item.CameraName, true) && devCodes.Contains(item.CameraCode))
                    {
                        MessageBoxDialog.ShowMessage(
                            string.Format("CameraWithoutPresetInfo".FindResource(), item.CameraName), "Hint".FindResource(),
                            false);
                        videoTree.ViewModel.RemoveCheckedCamera(item.CameraCode);
                        videoTree.RaiseTreeItemCheck();
                    }
                }
            }
            // 判断Item是否取消勾选
            var lst = videoTree.ViewModel.SelectedCameras.ToList();
            // Each camera in cfgVM.SelectedDevs that is no longer checked in the tree is passed to
            // GetPresets with false.
            foreach (var item in cfgVM.SelectedDevs)
            {
                if (lst.All(p => p.CameraCode != item.CameraCode))
                {
                    LogService.Debug(" Devices unselected when config Presets.");
                    cfgVM.GetPresets(item.CameraCode, item.CameraName, false);
                }
            }
        }
    }
}
