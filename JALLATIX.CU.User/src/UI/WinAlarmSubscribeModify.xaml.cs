/*
 * Window for editing one user's alarm subscriptions in a domain. It ties a camera tree, an
 * alarm-input tree and an external alarm-input tree to an AlarmSubscribeModifyViewModel. When the
 * window loads, a background task initialises the view model and fetches the user's device
 * permissions through UserBusiness for User. It then stores them as a sorted camera list and a
 * group-code set, and starts the camera tree load. When the camera tree reports Loaded, the saved
 * subscriptions are checked in it, and the two alarm-input trees are wired and loaded, each
 * restoring its own selection. Control clicks and selection changes set IsViewModelModified;
 * closing detaches handlers, cleans up the trees and cancels the shared hook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.User;
using JALLATIX.CU.User.ViewModel;
using JALLATIX.CU.UserBusiness;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.CU.Common.Utils;
using JALLATIX.EIVS.CoreService;
using System.Windows;
using JALLATIX.CU.User.Common;
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Common.ViewModel;
using DevExpress.Xpf.Editors;
using JALLATIX.EIVS.CoreService.Extensions;
using System.Windows.Input;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using System.Threading.Tasks;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.EIVS.CoreService.Utils;
namespace JALLATIX.CU.User.UI
{
    /// <summary>
    /// 修改报警订阅。
    /// </summary>
    public partial class WinAlarmSubscribeModify : BaseWindow,ISetAlarmInTreeRowHandle
    {
        #region Fields
        /// <summary>
        /// 继承权限列表
        /// </summary>
        private List<UserDeviceOpEntity> _userDeviceOps;
        #endregion

        #region Properties
        /// <summary>
        /// 视图模型
        /// </summary>
        public AlarmSubscribeModifyViewModel ViewModel { get; set; }
        #endregion

        #region Control Event
       public string DomainCode { get; set; }
       UserEntity MergeUser { get; set; }
        /// <summary>
        /// 构造函数。
        /// </summary>
        public WinAlarmSubscribeModify(string pUserID,string domainCode, List<RoleOperationCode> opList)
        {
            InitializeComponent();
            // Kept for later lookups of the edited domain's tree items, for example the root that
            // is checked when the whole domain is subscribed.
            DomainCode = domainCode;
            ViewModel = new AlarmSubscribeModifyViewModel(pUserID, domainCode);
            // The view model calls back through ISetAlarmInTreeRow, which reaches
            // SetAlarmInTreeRowHandle in this window.
            ViewModel.ISetAlarmInTreeRow = this;
            DataContext = this.ViewModel;
            ViewModel.AddChild(deviceTreeView.ViewModel);
            // The permission filter applies only when editing another user, or the logged-in user
            // in a domain other than the login domain; editing oneself in the login domain shows
            // the tree unfiltered.
            if (pUserID != SingletonObj.LoginInfo.UserId || domainCode != SingletonObj.LoginDomainCode)
            {
                // A null opList counts as lacking the out-of-domain manager operation.
                bool isHadExDomainManageRole = opList != null && opList.Contains(RoleOperationCode.OR_MANAGER_OUT_DOMAIN);
                // The lambda reads UserDeviceOpCameras and UserDeviceOpGroups each time it runs,
                // so it sees the lists that SplitUserDeviceOp fills after the permissions arrive.
                deviceTreeView.ViewModel.AddPriFilter(p => IsMergedDevice(p, UserDeviceOpCameras, UserDeviceOpGroups, isHadExDomainManageRole, domainCode));
                MergeUser = new UserEntity { UserId = pUserID, Domain = new DomainEntity { DomainCode = domainCode }, OpList = opList };
            }
            ViewModel.CameraTree = deviceTreeView.ViewModel;
            deviceTreeView.ViewModel.Tree.Loaded += new EventHandler(TreeViewViewModel_DataLoaded);
            deviceTreeView.ViewModel.Tree.ExpandTreeNodeForLoadSubscriptionEvent += ExpandTreeNodeEvent;
            // The camera tree does not load by itself; WinAlarmSubscribeModify_Loaded calls
            // Tree.LoadInfo once the permissions are stored.
            deviceTreeView.TreeView.ManualLoad = true;
            Loaded += new RoutedEventHandler(WinAlarmSubscribeModify_Loaded);
            // Copies the cameras checked at that moment into SelectRows whenever the view model
            // raises GetselectRows.
            ViewModel.GetselectRows += (sender,args) => { ViewModel.SelectRows = deviceTreeView.ViewModel.SelectedCameras.ToList(); };
            // This one hook is passed to InitData and GetUserDev and is set to canceled in
            // OnClosed.
            CancelableHook = new JALLATIX.EIVS.CoreService.Utils.CancelableHook();
            

        }

        
       
        /// <summary>
        /// Handles the camera tree's expand-for-subscription event: it re-checks the subscribed
        /// cameras and refreshes the tree display on the UI dispatcher.
        /// </summary>
        void ExpandTreeNodeEvent()
        {
            LogService.Info("AlarmSubscribeLoad");
            System.Windows.Application.Current.Dispatcher.CheckAndInvoke(() =>
            {
                LogService.Info("AlarmSubscribeLoad,AddCheckedCameras");
                deviceTreeView.ViewModel.AddCheckedCameras(ViewModel.SubscribteDeviceSet);
                LogService.Info("AlarmSubscribeLoad");
                deviceTreeView.ViewModel.RefreshTreeShowStatus();

            });
            // Each call attaches another handler; because every one only sets IsViewModelModified
            // to true, extra copies have the same effect as one.
            deviceTreeView.ViewModel.SelectedCamerasChanged +=
                (sender, args) =>
                {
                    ViewModel.IsViewModelModified = true;
                };
        }
        /// <summary>
        /// 展示树那边加载选中报警输入
        /// </summary>
        void TreeViewModel_ExpandTreeNodeEvent()
        {
            ViewModel.SelectedAlarmInItem();
        }

        /// <summary>
        /// Cancellation token for the background loads, shared with the view model and
        /// UserBusiness.
        /// </summary>
        private JALLATIX.EIVS.CoreService.Utils.CancelableHook CancelableHook { get; set; }

        /// <summary>
        /// 界面加载开启线程异步加载数据
        /// </summary>
        void WinAlarmSubscribeModify_Loaded(object sender, RoutedEventArgs e)
        {
            Task.Factory.StartNew(() =>
            {
                LogService.InfoFormatted("WinAlarmSubscribeModify_Loaded");
                // InitData is outside the try, so only exceptions from fetching permissions and
                // loading the tree are logged and shown here.
                ViewModel.InitData(CancelableHook);
                try
                {
                    LogService.InfoFormatted("Start get user device,{0}", User.UserId);
                    // User and UserBusiness must be assigned before the window loads, because this
                    // task reads them.
                    List<UserDeviceOpEntity> userdevices = UserBusiness.GetUserDev(User, CancelableHook);
                    LogService.InfoFormatted("End get user device,{0}", userdevices.Count);
                    // Set before the tree load so that SplitUserDeviceOp has filled the camera
                    // list and group set that the filter reads.
                    UserDeviceOps = userdevices;
                    deviceTreeView.ViewModel.Tree.UserDeviceOps = userdevices;
                    deviceTreeView.ViewModel.Tree.LoadInfo();
                }
                catch (IVSException exception)
                {
                    LogService.Error(exception);
                    MessageBoxDialog.ShowIVSException(exception);
                }
            });
        }

        /// <summary>
        /// 继承权限列表设置相应方法
        /// </summary>
        public List<UserDeviceOpEntity> UserDeviceOps
        {
            get
            {
                return _userDeviceOps;
            }
            set
            {
                _userDeviceOps = value;
                if (value != null)
                {
                    SplitUserDeviceOp();
                }
            }
        }

        /// <summary>
        /// Permission entries for single cameras, sorted so that IsMergedDevice can binary search
        /// them.
        /// </summary>
        private List<UserDeviceOpEntity> UserDeviceOpCameras { get; set; }
        /// <summary>
        /// Group codes taken from permission entries marked as groups.
        /// </summary>
        private HashSet<string> UserDeviceOpGroups { get; set; }

        /// <summary>
        /// Decides whether a camera is shown in the filtered tree for another user. The checks run
        /// in order: an exact camera permission, then the domain rules for the out-of-domain
        /// operation, then a domain-wide group entry, and last a group permission on the camera's
        /// group or one reached through ParentCode links.
        /// </summary>
        private static bool IsMergedDevice(VideoInChanInfo cameraInfo, List<UserDeviceOpEntity> cameraOps, HashSet<string> groupOps, bool hasExDomainOp, string domainCode)
        {
            // With no camera entries, no group entries and no out-of-domain operation, every
            // camera is hidden.
            if (cameraOps.Count == 0 && groupOps.Count == 0 && !hasExDomainOp)
            {
                return false;
            }
            UserDeviceOpEntity tempEntity = new UserDeviceOpEntity { DevCode = cameraInfo.CameraCode, DevGroupCode = cameraInfo.GroupCode };
            // Works only because SplitUserDeviceOp sorted the list with the same CompareTo used
            // here; a non-negative index means an entry compares equal to the camera's code and
            // group.
            int index = cameraOps.BinarySearch(tempEntity);
            if (index >= 0 && index < cameraOps.Count && tempEntity.CompareTo(cameraOps[index]) == 0)
            {
                return true;
            }
            if (hasExDomainOp)
            {
                DomainEntity d1 = DeviceTreeBusiness.GetDomainEntity(cameraInfo.DomainCode);
                DomainEntity d2 = DeviceTreeBusiness.GetDomainEntity(domainCode);

                // When the camera's domain entity differs from the edited domain's,
                // CheckParentRecursion walks the chain of SuperDomain lookups, matching by
                // DomainCode; a match makes the camera visible.
                if (d2 != d1 && SystemUtils.CheckParentRecursion(d2, d1, p => DeviceTreeBusiness.GetDomainEntity(p != null ? p.SuperDomain : string.Empty), (a, b) => a != null && b != null && a.DomainCode == b.DomainCode))
                {
                    return true;
                }
                if (cameraInfo.IsExDomain)
                {
                    // An external-domain camera not accepted above is shown only when its own
                    // domain is the edited domain.
                    return cameraInfo.DomainCode == domainCode;
                }
            }
            else
            {
                if (cameraInfo.IsExDomain)//无外域权限时不显示外域摄像机
                    return false;
            }
            //权限操作存储的都是父域
            if (groupOps.Contains(string.Format("0#{0}", cameraInfo.DomainCode)))
            {
                return true;
            }
            DeviceGroupEntity cinfo = DeviceTreeBusiness.GetDeviceGroup(cameraInfo.GroupCode);
            // Walks from the camera's group up through ParentCode lookups and shows the camera if
            // any group on the way is in the permission set.
            return SystemUtils.CheckParentRecursion(groupOps, cinfo, p => DeviceTreeBusiness.GetDeviceGroup(p != null ? p.ParentCode : string.Empty), (a, b) => b != null && a.Contains(b.GroupCode));
        }
        /// <summary>
        /// Called through ISetAlarmInTreeRow; does nothing until the alarm-input bar has content,
        /// then moves that tree's focus to its row handle.
        /// </summary>
        public void SetAlarmInTreeRowHandle()
        {
            if (alarmInTreeBar.Content == null)
                return;
            var alarmInTree = alarmInTreeBar.Content as DeviceTreeBase;
            if (alarmInTree != null) alarmInTree.SetFocusRowHandle();
        }
        /// <summary>
        /// 获取或设置alarmIn不继承code的集合
        /// </summary>
        public List<UserDeviceOpEntity> ParentDeviceCodeList { get; set; }
        /// <summary>
        /// Runs when the camera tree finishes loading. It restores the camera subscription state,
        /// builds ParentDeviceCodeList, and then wires and loads the alarm-input tree and the
        /// external alarm-input tree.
        /// </summary>
        private void TreeViewViewModel_DataLoaded(object sender1, EventArgs eventArgs)
        {
            LogService.Info("AlarmSubscribeLoad");
            Task.Factory.StartNew(() =>
            {
                System.Windows.Application.Current.Dispatcher.CheckAndInvoke(() =>
                {

                    var firstItem = ViewModel.SubscribeList.Values.FirstOrDefault();
                    // Exactly one subscription, of type SubscribAlarmIn with an empty AlarmInCode,
                    // is treated as the whole domain; any other set is restored camera by camera.
                    if (ViewModel.SubscribeList.Count == 1 && firstItem != null && firstItem.AlarmInCode == string.Empty && firstItem.SubscribeType == SubscribeEnum.SubscribAlarmIn)
                    {
                        DomainTreeItem domainRoot = deviceTreeView.ViewModel.GetDomainItem(DomainCode);
                        if (domainRoot != null)
                        {
                            // IsChecked is set before CheckItemCommand runs, so the command acts
                            // on the new state.
                            domainRoot.IsChecked = true;
                            deviceTreeView.ViewModel.CheckItemCommand.Execute(domainRoot);
                        }
                        var ds = DeviceTreeBusiness.DomainList;
                        if (ds != null && ds.Count > 0)
                        {
                            // Unchecks every other domain in DeviceTreeBusiness.DomainList, so
                            // only the edited domain stays selected.
                            foreach (var d in ds)
                            {
                                if (d.DomainCode == DomainCode) continue;
                                DomainTreeItem domain = deviceTreeView.ViewModel.GetDomainItem(d.DomainCode);
                                if (domain != null)
                                {
                                    domain.IsChecked = false;
                                    deviceTreeView.ViewModel.CheckItemCommand.Execute(domain);
                                }
                            }
                        }
                    }
                    else
                    {
                        LogService.Info("AlarmSubscribeLoad,AddCheckedCameras");
                        deviceTreeView.ViewModel.AddCheckedCameras(ViewModel.SubscribteDeviceSet);
                        LogService.Info("AlarmSubscribeLoad");
                    }
                    
                    deviceTreeView.ViewModel.RefreshTreeShowStatus();
                });


                // Attached from the background task; after this, any change to the checked cameras
                // marks the view model as modified.
                deviceTreeView.ViewModel.SelectedCamerasChanged +=
                    (sender, args) =>
                    {
                        ViewModel.IsViewModelModified = true;
                    };
            });
            //不继承集合
            ParentDeviceCodeList = SystemUtils.GetChilrenRecursion<TreeItemBase, CameraTreeItemViewModel>(deviceTreeView.ViewModel.Tree.DataSource, p => p.Children, null).
                Select(p => new UserDeviceOpEntity { DevCode = p.Entity.DevCode, ParentDeviceCode = p.Entity.DevCode, DevGroupCode = p.Entity.GroupCode, DevDomainCode = p.Entity.DomainCode }).ToList();
            // Sorted like UserDeviceOpCameras, so the alarm-input trees get an ordered list.
            ParentDeviceCodeList.Sort();
            //报警输入

                    System.Windows.Application.Current.Dispatcher.CheckAndInvoke(() =>
                    {
                        // Every handler and list is attached before LoadTreeData, so the tree's
                        // DeviceTreeLoaded event and the expand event are not missed.
                        alarmInTree.TreeViewModel.ExpandTreeNodeForLoadSubscriptionEvent += TreeViewModel_ExpandTreeNodeEvent;
                        alarmInTree.TreeViewModel.SelectedItemChanged += TreeViewModel_SelectedItemChanged;
                        alarmInTree.ParentDeviceCodeList = ParentDeviceCodeList;
                        // Registering the tree as a child view model and setting ParentViewModel
                        // links the two both ways.
                        ViewModel.ChildViewModels.Add(alarmInTree.TreeViewModel);
                        alarmInTree.TreeViewModel.ParentViewModel = ViewModel;
                        alarmInTree.TreeViewModel.UserDeviceList = UserDeviceOps;
                        alarmInTree.TreeViewModel.DeviceTreeLoaded += (o, args) =>
                        {
                            LogService.Info("Start select alarmIn");
                            // The first subscription is read before the inner dispatcher call, and
                            // the whole-domain test below uses it.
                            var firstItem = ViewModel.SubscribeList.Values.FirstOrDefault();
                            SingletonObj.AppDispatcher.CheckAndInvoke(() =>
                            {
                                // As in the camera tree, a single SubscribAlarmIn subscription
                                // with an empty AlarmInCode selects the whole domain here.
                                if (ViewModel.SubscribeList.Count == 1 && firstItem != null && firstItem.AlarmInCode == string.Empty && firstItem.SubscribeType == SubscribeEnum.SubscribAlarmIn)
                                {
                                    LogService.DebugFormatted("SelectAll");
                                    var domain = alarmInTree.TreeViewModel.GetDomainItem(DomainCode);
                                    if (domain != null)
                                    {
                                        domain.IsChecked = true;
                                        alarmInTree.TreeViewModel.CheckItemCommand.Execute(domain);
                                    }
                                    alarmInTree.TreeViewModel.RefreshVisibleStatus();
                                }
                                else
                                {
                                    LogService.DebugFormatted("SelectAll,{0}", ViewModel.SubscribeList.Count, string.Join(",", ViewModel.SubscribeList.Select(p => p.Key)));
                                    ViewModel.SelectedAlarmInItem();
                                    alarmInTree.RaiseVisibleChecked();
                                }
                            });
                            LogService.Info("End select alarmIn");
                            // Set after the selection is restored, so the view model can tell that
                            // the alarm-input tree is ready.
                            ViewModel.IsAlarmInTreeLoaded = true;
                            // Queued with BeginInvoke so that refreshing is turned off and the
                            // display is updated after the current dispatcher work finishes.
                            SingletonObj.AppDispatcher.BeginInvoke(new Action(() =>
                            {
                                alarmInTree.CanRefresh = false;
                                alarmInTree.TreeViewModel.IsCanRefresh = false;
                                alarmInTree.TreeViewModel.RefreshVisibleStatus();
                            }));
                        };

                        // Focus changes in the alarm-input tree go straight to the view model's
                        // handler.
                        alarmInTree.FocusRowChanged += new Action<object, FocusedRowChangedEventArgs>(ViewModel.AlarmInTreeFocusRowChanged);
                        alarmInTree.MouseLeftButtonDown += (o, args) =>
                        {
                            // Clicking the alarm-input tree clears the selected camera.
                            ViewModel.SelectedCamera = null;
                        };
                        LogService.Info("Start load alarmin tree");
                        // Limits this tree to alarm devices before it loads.
                        alarmInTree.TreeViewModel.ShowDeviceType = IVSDeviceType.ALARMDEVICE;
                        alarmInTree.LoadTreeData();
                        

                    });
            // Runs on every camera-tree load, after the alarm-input tree has been set up.
            ProcessExtenalAlarmIn();
        }

        /// <summary>
        /// Sets up the external alarm-input tree in the same way as the alarm-input tree. It also
        /// publishes it as ExteralAlarmViewModel, and it does not change ShowDeviceType or
        /// IsAlarmInTreeLoaded.
        /// </summary>
        private void ProcessExtenalAlarmIn()
        {
            System.Windows.Application.Current.Dispatcher.CheckAndInvoke(() =>
            {
                extenalAlarmInTree.ParentDeviceCodeList = ParentDeviceCodeList;
                ViewModel.ExteralAlarmViewModel = extenalAlarmInTree.TreeViewModel;
                ViewModel.ChildViewModels.Add(extenalAlarmInTree.TreeViewModel);
                extenalAlarmInTree.TreeViewModel.ParentViewModel = ViewModel;
                extenalAlarmInTree.TreeViewModel.UserDeviceList = UserDeviceOps;
                extenalAlarmInTree.TreeViewModel.DeviceTreeLoaded += (o, args) =>
                {
                    LogService.Info("Start select alarmIn");
                    var firstItem = ViewModel.SubscribeList.Values.FirstOrDefault();
                    SingletonObj.AppDispatcher.CheckAndInvoke(() =>
                        {
                            // A single SubscribExtenalAlarmIn subscription with an empty
                            // AlarmInCode selects the whole edited domain.
                            if (ViewModel.SubscribeList.Count == 1 && firstItem != null && firstItem.AlarmInCode == string.Empty && firstItem.SubscribeType == SubscribeEnum.SubscribExtenalAlarmIn)
                            {
                                LogService.DebugFormatted("SelectAll");
                                var domain = extenalAlarmInTree.TreeViewModel.GetDomainItem(DomainCode);
                                if (domain != null)
                                {
                                    domain.IsChecked = true;
                                    extenalAlarmInTree.TreeViewModel.CheckItemCommand.Execute(domain);
                                }
                                extenalAlarmInTree.TreeViewModel.RefreshVisibleStatus();
                            }
                            else
                            {
                                LogService.DebugFormatted("SelectAll,{0}", ViewModel.SubscribeList.Count, string.Join(",", ViewModel.SubscribeList.Select(p => p.Key)));
                                ViewModel.SelectedExtenalAlarmInItem();
                            }
                        });
                    LogService.Info("End select alarmIn");
                    // For this tree the modification handler is attached only after the saved
                    // selection is restored; for the alarm-input tree it is attached before
                    // loading.
                    extenalAlarmInTree.TreeViewModel.SelectedItemChanged += TreeViewModel_SelectedItemChanged;
                    SingletonObj.AppDispatcher.BeginInvoke(new Action(() =>
                    {
                        extenalAlarmInTree.CanRefresh = false;
                        extenalAlarmInTree.TreeViewModel.IsCanRefresh = false;
                        extenalAlarmInTree.TreeViewModel.RefreshVisibleStatus();
                    }));

                };
                extenalAlarmInTree.FocusRowChanged += new Action<object, FocusedRowChangedEventArgs>(ViewModel.AlarmInTreeFocusRowChanged);
                extenalAlarmInTree.MouseLeftButtonDown += (o, args) =>
                {
                    ViewModel.SelectedCamera = null;
                };
                LogService.Info("Start load alarmin tree");
                extenalAlarmInTree.LoadTreeData();
            });
        }

        /// <summary>
        /// Any selection change in an alarm-input tree counts as an edit.
        /// </summary>
        void TreeViewModel_SelectedItemChanged(object sender, SelectionChangeEventArgs<TreeItemBase> e)
        {
            ViewModel.IsViewModelModified = true;
        }

        #region Private Method
        /// <summary>
        /// 区分设备和设备组操作
        /// </summary>
        private void SplitUserDeviceOp()
        {
            // The set is created once and only added to; the camera list is replaced on each
            // split.
            if (UserDeviceOpGroups == null)
            {
                UserDeviceOpGroups = new HashSet<string>();
            }
            var splitedUserDeviceOps = from p in UserDeviceOps group p by p.IsGroup;
            foreach (var group in splitedUserDeviceOps)
            {
                if (group.Key)
                {
                    foreach (var itemFor in group)
                    {
                        if (!UserDeviceOpGroups.Contains(itemFor.DevGroupCode))
                        {
                            UserDeviceOpGroups.Add(itemFor.DevGroupCode);
                        }
                    }
                }
                else
                {
                    UserDeviceOpCameras = group.ToList();
                }
            }
            if (UserDeviceOpCameras != null)
            {
                UserDeviceOpCameras.Sort();
            }
            else
            {
                // With no camera entries the list is empty rather than null, so IsMergedDevice can
                // read Count and binary search safely.
                UserDeviceOpCameras = new List<UserDeviceOpEntity>();
            }
        }

        #endregion

        #endregion

        #region NavBar Event

        /// <summary>
        /// 导航栏按钮点击事件
        /// </summary>
        private void navBar_Click(object sender, RoutedEventArgs e)
        {
            //单击NavBarGroupHeader的处理
            if (e.OriginalSource is DevExpress.Xpf.NavBar.NavBarGroupHeader)
            {
                //修改展开状态
                navBarControl1.ActiveGroup.IsExpanded = !navBarControl1.ActiveGroup.IsExpanded;
            }
        }

        #endregion

        #region Right Alarm Type And Level Event

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            // Updates the view model's "all alarm types selected" state from the individual boxes
            // before marking the edit.
            ViewModel.CheckAlarmTypeAllSelected();
            ViewModel.IsViewModelModified = true;
        }
        #endregion

        #region Tree View Event
        /// <summary>
        /// Shows the clicked camera in the view model. When the clicked item is not a camera, the
        /// right-hand linkage panel is collapsed. After that, the alarm-input tree's focus row is
        /// reset.
        /// </summary>
        void deviceTreeView_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ViewModel.SelectedCamera = deviceTreeView.ViewModel.SelectedSingleItem;
            //没有选中摄像机时,让摄像机报警联动右侧隐藏
            if (!(deviceTreeView.ViewModel.SelectedSingleItem is CameraTreeItemViewModel))
            {
                ViewModel.IsRightVisible = Visibility.Collapsed;
            }
            if (alarmInTreeBar.Content == null)
                return;
            var alarmInTree = alarmInTreeBar.Content as DeviceTreeBase;
            if (alarmInTree != null) alarmInTree.SetFocusRowHandle();
        }

        #endregion

        #region AlarmLevel Event

        private void rbAlarmLevel_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.IsViewModelModified = true;
        }

        /// <summary>
        /// Pressing the track bar counts as an edit as soon as the mouse goes down.
        /// </summary>
        private void tarckBarEdit_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ViewModel.IsViewModelModified = true;
        }

        #endregion

        #region win form event
        /// <summary>
        /// 界面关闭
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            try
            {
                // A new delegate for the same method and target removes the handler that was
                // attached in the constructor.
                deviceTreeView.ViewModel.Tree.Loaded -= new EventHandler(TreeViewViewModel_DataLoaded);
                deviceTreeView.ViewModel.CleanUp();
                var alarmInTree = alarmInTreeBar.Content as DeviceTreeBase;
                if (alarmInTree != null)
                {
                    alarmInTree.CleanUp();
                }
                // Canceling the hook lets the background loads that hold it stop after the window
                // is gone.
                CancelableHook.IsCanceled = true;
            }
            catch (Exception ex)
            {
                // Cleanup errors are only logged, so base.OnClosed still runs.
                LogService.Error(ex);
            }
            base.OnClosed(e);
        }

        #endregion
        /// <summary>
        /// Service that fetches the user's device permissions; it must be set before the window
        /// loads.
        /// </summary>
        public UserManageBusiness UserBusiness { get; set; }

        /// <summary>
        /// The user whose permissions are fetched when the window loads.
        /// </summary>
        public UserEntity User { get; set; }




    }
}
