/*
 * Hosts a WPF editor for one alarm-linkage action that picks users, phone numbers and, when
 * capture is enabled, cameras. It borrows a camera tree shared with the parent
 * AlarmLinkageViewModel. While visible, that tree is moved into this control's docPanel and
 * pre-checked from the view model's device list. Saving validates the chosen users and cameras,
 * copies them into the inherited action entity, detaches the tree and collapses the control.
 * SetDataSelf must run first so the action entity and view model are filled before any save or
 * Check.
 */
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// UserCtrlMMSCfg.xaml 的交互逻辑
    /// </summary>
    public partial class UserCtrlMMSCfg : AlarmLinkageConfigBaseCtrl
    {
        /// <summary>
        /// Filled lazily from DataContext by the videoTree getter or by SetDataSelf; while it is
        /// null, Check passes without validating.
        /// </summary>
        private UserCtrlMMSCfgViewModel cfgVM;

        /// <summary>
        /// Last AlarmLinkageControl.ActionGuid acted on; visibility changes are ignored until that
        /// shared guid changes.
        /// </summary>
        private string actionGuid;

        /// <summary>
        /// 获取 视频树 根据视图模型树获取视频树
        /// </summary>
        private CameraTreeSuite videoTree
        {
            // When no view model is available, a new empty tree is returned on each access rather
            // than the shared one.
            get
            {
                if (null == cfgVM)
                {
                    cfgVM = DataContext as UserCtrlMMSCfgViewModel;
                }
                if (cfgVM != null)
                {
                    return cfgVM.GetOnViewModelTree<AlarmLinkageViewModel>().BaseVideoTree;
                }
                else return new CameraTreeSuite();//将返回值修改为与调用一样的类型，返回空树
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public UserCtrlMMSCfg()
        {
            InitializeComponent();
            IsVisibleChanged += OnIsVisibleChanged;
        }

        private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A repeated guid means this action was already handled, so both showing and hiding
            // are skipped.
            if (actionGuid == AlarmLinkageControl.ActionGuid)
            {
                //do nothing
            }
            else
            {
                actionGuid = AlarmLinkageControl.ActionGuid;
                if ((bool)e.NewValue)
                {
                    // A WPF element can have only one logical parent, so the shared tree is
                    // detached from whichever DockPanel holds it before adding it here.
                    if (videoTree.Parent != null)
                    {
                        var videoTreeParent = videoTree.Parent as DockPanel;
                        if (videoTreeParent != null) videoTreeParent.Children.Remove(videoTree);
                    }

                    docPanel.Children.Add(videoTree);

                    // While loading, checking cameras waits for Loaded; otherwise it is applied
                    // now and also on any later reload.
                    if (videoTree.ViewModel.Tree.IsLoading)
                    {
                        videoTree.ViewModel.Tree.Loaded += TreeViewViewModelOnDataLoaded;
                    }
                    else
                    {
                        OnTreeLoaded();
                        videoTree.ViewModel.Tree.Loaded += TreeViewViewModelOnDataLoaded;
                    }
                }
                else
                {
                    // Hiding gives the shared tree back clean: detached, unchecked and
                    // unsubscribed.
                    ClearDeviceTreeState();
                }
            }
        }

        /// <summary>
        /// 清理树状态
        /// </summary>
        private void ClearDeviceTreeState()
        {
            docPanel.Children.Remove(videoTree);

            videoTree.ViewModel.ClearSelected();
            // Runs on the UI thread so the tree redraws its cleared check boxes.
            Application.Current.Dispatcher.CheckAndInvoke(videoTree.RaiseTreeItemCheck);

            videoTree.ViewModel.Tree.Loaded -= TreeViewViewModelOnDataLoaded;
        }

        /// <summary>
        /// Loaded may be raised off the UI thread, so the work is marshalled through the
        /// dispatcher.
        /// </summary>
        private void TreeViewViewModelOnDataLoaded(object sender, EventArgs eventArgs)
        {
            Application.Current.Dispatcher.CheckAndInvoke(OnTreeLoaded);
        }

        /// <summary>
        /// Checks the cameras saved in cfgVM.DevList, then hides out-of-domain devices and clears
        /// any search filter left from earlier use.
        /// </summary>
        private void OnTreeLoaded()
        {
            //往树中增加默认被选中的摄像机
            videoTree.ViewModel.AddCheckedCameras(cfgVM.DevList);
            Application.Current.Dispatcher.CheckAndInvoke(videoTree.RaiseTreeItemCheck);

            CameraTreeSuiteViewModel videoTreeViewModel = videoTree.ViewModel;
            if (null != videoTreeViewModel)
            {
                videoTreeViewModel.HideExdomainDevice();
                videoTreeViewModel.SearchText = string.Empty;

            }
        }

        /// <summary>
        /// Fills the user tree from action.UserList, then gives the view model the saved global
        /// parameters and camera selection.
        /// </summary>
        public override void SetDataSelf(AlarmLinkageActionEntity data)
        {
            base.SetDataSelf(data);


            // 描述填充
            cfgVM = DataContext as UserCtrlMMSCfgViewModel;

            //填充用户树
            userTree.GetAllSpecifiedUsers();
            userTree.SetSelectedUsers(action.UserList);

            //填充设置中所保存的值
            if (null != cfgVM)
            {
                //填充从数据库保存的参数
                cfgVM.SetParam(action.GlobalParam);

                //填充摄像机列表
                cfgVM.SetDevSelected(action.DevList);
            }

        }

        public override AlarmLinkageActionEntity GetDataSelf()
        {
            return action;
        }

        /// <summary>
        /// Nothing on action is changed unless every check passes, so a failed save leaves the
        /// entity as it was.
        /// </summary>
        private bool SaveData()
        {
            // Only selected items of the common user item type are kept; other selected nodes are
            // dropped.
            List<UserCurtInfo> users = userTree.ViewModel.SelectedItems.OfType<Common.ViewModel.UserTree.UserTreeItemCommonViewModel>().Select(user => new UserCurtInfo
            {
                UserDomainCode = user.Entity.Domain.DomainCode,
                UserId = user.Entity.UserId
            }).ToList();
            if (!UsersCheck(users))
            {
                return false;
            }
            if (cfgVM.IsCapture)
            {
                // Duplicate camera codes collapse to one entry; for example, a camera ticked under
                // two tree nodes gives a single DevCurtInfo.
                List<DevCurtInfo> devs = videoTree.ViewModel.SelectedCameras.Distinct(p => p.CameraCode).Select(tmp => new DevCurtInfo { DevCode = tmp.CameraCode, Param = "yu" }).ToList();
                if (!DevsCheck(devs))
                {
                    return false;
                }
                action.DevList = devs;
            }
            else if (null != action.DevList)
            {
                // With capture off, any earlier camera list is emptied instead of kept.
                action.DevList.Clear();
            }
            action.UserList = users;
            action.GlobalParam = cfgVM.GetParam();
            return true;
        }
        private bool UsersCheck(List<UserCurtInfo> users)
        {
            // Allows at most 16 users; 17 fails even when phone numbers are set.
            if (null != users && users.Count > 16)
            {
                MessageBoxDialog.ShowMessage("LkgUserRange".FindResource(), "Hint".FindResource());
                return false;
            }

            // With no users, at least one non-blank phone number is needed; for example, Phones of
            // "   " trims to empty and fails.
            if (null == users || users.Count == 0)
            {
                if (null == cfgVM.Phones || string.IsNullOrEmpty(cfgVM.Phones.Trim()))
                {
                    MessageBoxDialog.ShowMessage("LkgUserOrTelAtLeast".FindResource(), "Hint".FindResource());
                    return false;
                }
            }
            return true;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {

            // A true result means validation errors exist, so nothing is saved.
            if (base.GetValidationErrors(false))
            {
                return;
            }
            if (SaveData())
            {
                IsDataSaved = true;
                ClearDeviceTreeState();
                Visibility = Visibility.Collapsed;
            }
            else
            {
                // On failure the control stays open so the shown message can be acted on.
                IsDataSaved = false;
            }

        }

        /// <summary>
        /// Cancel only detaches the tree and hides the control; action keeps its last saved values.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            ClearDeviceTreeState();

            Visibility = Visibility.Collapsed;
        }
        public override bool Check()
        {
            if (null == cfgVM)
            {
                return true;
            }
            if (cfgVM.IsCapture)
            {
                // Validates the stored action lists, not the current tree selection; if the device
                // check fails, the user check and its message are skipped.
                return DevsCheck(action.DevList) && UsersCheck(action.UserList);
            }
            else
            {
                return UsersCheck(action.UserList);
            }

        }
    }
}
