/*
 * Lets a user edit their alarm subscriptions for cameras, alarm inputs and external alarm inputs,
 * working on one dictionary, SubscribeList, keyed by device code. InitData must run first: it
 * fills that dictionary from the server and records which device codes are already subscribed, so
 * the trees can be pre-checked. Selecting a tree item shows that device's entry in the right pane,
 * creating a default entry if there is none, with alarm types fetched from the server once and
 * then copied for each entity. Copy and paste clone one camera's entry onto other cameras. Saving
 * runs on a background task: it compares tree check states with the dictionary and sends additions
 * and deletions in batches, updating a progress bar through the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.UserBusiness;
using ICSharpCode.Core;
using System.Windows.Threading;
using System.Linq;
using JALLATIX.CU.User.Common;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using System.Threading.Tasks;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.User.ViewModel
{
    public class AlarmSubscribeModifyViewModel : IVSViewModelBase
    {
        /// <summary>
        /// Used by InitData to load the subscription list and by SaveSubscribe to send each batch.
        /// </summary>
        private readonly AlarmSubscribeBusiness alarmSubscribeBusiness = new AlarmSubscribeBusiness();
        /// <summary>
        /// These three codes are passed as the exact-match AlarmInType query value in
        /// GetAlarmTypeList(string); CameraType is also the prefix that every returned
        /// AlarmCategory must start with.
        /// </summary>
        private const string AlarmInType = "02";
        private const string ExAlarmInType = "09";
        private const string CameraType = "01";

        private List<AlarmTypeInfo> alarmInTypeList;
        /// <summary>
        /// Cached on first successful read. A failed fetch returns null, so the field stays null
        /// and the next read queries the server again.
        /// </summary>
        private List<AlarmTypeInfo> AlarmInTypeList
        {
            get
            {
                if (this.alarmInTypeList == null)
                {
                    this.alarmInTypeList = this.GetAlarmTypeList(AlarmInType);
                }
                return this.alarmInTypeList;
            }
        }

        private List<AlarmTypeInfo> exAlarmInTypeList;
        /// <summary>
        /// Same lazy caching as AlarmInTypeList, but for external alarm inputs; used when the
        /// selected item's Entity.IsExtenal is true.
        /// </summary>
        private List<AlarmTypeInfo> ExAlarmInTypeList
        {
            get
            {
                if (this.exAlarmInTypeList == null)
                {
                    this.exAlarmInTypeList = this.GetAlarmTypeList(ExAlarmInType);
                }
                return this.exAlarmInTypeList;
            }
        }

        private List<AlarmTypeInfo> cameraAlarmTypeList;
        /// <summary>
        /// Same lazy caching, read only through GetAlarmTypeList(CameraTreeItemViewModel), which
        /// turns a null cache into an empty list.
        /// </summary>
        private List<AlarmTypeInfo> CameraAlarmTypeList
        {
            get
            {
                if (this.cameraAlarmTypeList == null)
                {
                    this.cameraAlarmTypeList = this.GetAlarmTypeList(CameraType);
                }
                return this.cameraAlarmTypeList;
            }
        }

        public TreeItemBase SelectedAlarmIn
        {
            get
            {
                return this.Get(() => this.SelectedAlarmIn);
            }
            set
            {
                // Null only clears the selection; the right pane and SelectedSubscribeEntity keep
                // their current values.
                if (value == null)
                {
                    this.Set(() => this.SelectedAlarmIn, null);
                    return;
                }

                // Any item that is not an AlarmDevItemViewModel clears both the selection and the
                // shown subscription, so the pane never shows stale data for a non-device row.
                if(!(value is AlarmDevItemViewModel))
                {
                    this.Set(() => this.SelectedAlarmIn, null);
                    this.SelectedSubscribeEntity = null;
                    //此处修改了 设置为Hidden是空白 设置为Collapsed才ok
                    this.IsRightVisible = Visibility.Collapsed;
                    return;
                }

                this.Set<TreeItemBase>(() => this.SelectedAlarmIn, value);
                this.IsRightVisible = Visibility.Visible;
                // Called after the value is stored, because DisplaySelectedAlarmInList reads
                // SelectedAlarmIn back.
                this.DisplaySelectedAlarmInList();
            }
        }

        public void DisplaySelectedAlarmInList()
        {
            // Setting null takes the early-return branch of the SelectedCamera setter, so
            // ISetAlarmInTreeRow is not called here and only one tree selection is live at a time.
            this.SelectedCamera = null;
            var alarmInItem = this.SelectedAlarmIn as AlarmDevItemViewModel;
            if (alarmInItem == null)
            {
                return;
            }

            // External inputs use the ExAlarmInType list and all others use the AlarmInType list;
            // each lazy getter may hit the server on first use.
            if (alarmInItem.Entity.IsExtenal)
            {
                GetAlarmTypeListByAlarmInType(alarmInItem.Entity.DevCode, ExAlarmInTypeList);
            }
            else
            {
                GetAlarmTypeListByAlarmInType(alarmInItem.Entity.DevCode, AlarmInTypeList);

            }
        }

        private void GetAlarmTypeListByAlarmInType(string devCode, List<AlarmTypeInfo> alarmTypeInfos)
        {
            // A null list means the type query failed, so the pane is hidden instead of showing an
            // entity without types.
            if (alarmTypeInfos == null)
            {
                this.SelectedSubscribeEntity = null;
                this.IsRightVisible = Visibility.Collapsed;
                return;
            }

            SubscribeEntity selectedSubscribe;
            this.SubscribeList.TryGetValue(devCode, out selectedSubscribe);

            if (selectedSubscribe != null)
            {
                // Entries loaded from the server have no AlarmTypes until first shown. Each entry
                // gets new AlarmTypeInfo objects, so ticking boxes for one device never changes
                // the cached list shared by other devices.
                if (selectedSubscribe.AlarmTypes == null)
                {
                    List<AlarmTypeInfo> alarmTypeList = new List<AlarmTypeInfo>();
                    alarmTypeInfos.ForEach(n =>
                    {
                        AlarmTypeInfo copyN = new AlarmTypeInfo();
                        ConvertHelper.Copy(n, ref copyN);
                        alarmTypeList.Add(copyN);
                    });

                    selectedSubscribe.AlarmTypes = alarmTypeList;
                    selectedSubscribe.SetAlarmTypesChecked();
                }

                this.SelectedSubscribeEntity = selectedSubscribe;
            }
            else
            {
                // A device without a stored subscription gets a default one. It is flagged IsAdd,
                // and SaveSubscribe never puts IsAdd entries in the delete list, so merely viewing
                // an unchecked device causes no server deletion.
                SubscribeEntity newCameraSub = GetAlarmInDefaultSubscribe(alarmTypeInfos);
                if (null == newCameraSub)
                {
                    LogService.Error("SubscribeEntity newCameraSub is null.");
                    return;
                }

                newCameraSub.SetAlarmTypesChecked();
                newCameraSub.IsAdd = true;
                // The key is the entity's AlarmInCode, which equals the selected DevCode, so the
                // next selection of the same device finds this entry through TryGetValue instead
                // of making a new default.
                this.SubscribeList[newCameraSub.AlarmInCode] = newCameraSub;
                this.SelectedSubscribeEntity = newCameraSub;
            }
        }

        /// <summary>
        /// 获取默认报警设置
        /// </summary>
        /// <returns></returns>
        private SubscribeEntity GetAlarmInDefaultSubscribe(List<AlarmTypeInfo> alarmTypeInfos)
        {
            // Copies every template entry into a new AlarmTypeInfo, as in
            // GetAlarmTypeListByAlarmInType, so the new entity owns its check states.
            List<AlarmTypeInfo> alarmTypeList = new List<AlarmTypeInfo>();
            alarmTypeInfos.ForEach(n =>
            {
                AlarmTypeInfo copyN = new AlarmTypeInfo();
                ConvertHelper.Copy(n, ref copyN);
                alarmTypeList.Add(copyN);
            });

            var alarmInItem = this.SelectedAlarmIn as AlarmDevItemViewModel;

            // Defaults are a level range of 1 to 100, SubscribeType All and an empty
            // AlarmTypeList. Null comes back only if SelectedAlarmIn is not a device item; the
            // caller then logs and keeps the previous SelectedSubscribeEntity.
            if (alarmInItem != null)
                return new SubscribeEntity
                {
                    AlarmInCode = alarmInItem.Entity.DevCode,
                    AlarmLevelValueMin = 1,
                    AlarmLevelValueMax = 100,
                    AlarmTypeList = new List<string>(),
                    SubscribeType = SubscribeEnum.All,
                    AlarmTypes = alarmTypeList
                };
            else
                return null;
        }

        public void AlarmInTreeFocusRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            // Routes grid focus changes through the SelectedAlarmIn setter; a row that is not a
            // TreeItemBase becomes null and only clears the selection.
            this.SelectedAlarmIn = e.NewRow as TreeItemBase;
        }

        /// <summary>
        /// 设置报警输入树选中项
        /// </summary>
        public void SelectedAlarmInItem()
        {
            // Checks every device whose code was loaded into SubscribteDeviceSet. It never
            // unchecks other devices. Leaves are set first so the SetItemChecked pass on each root
            // can then work out parent states from them.
            this.GetChild<DeviceTreeViewModel>().DevcieItemList
                .Where(p => this.SubscribteDeviceSet.Contains(p.DeviceEntity.DeviceCode))
                .ForEach(p => p.IsChecked = true);

            this.GetChild<DeviceTreeViewModel>().RootDataSource.ForEach(p => this.SetItemChecked(p));
        }

        /// <summary>
        /// 设置外部报警输入树选中项
        /// </summary>
        public void SelectedExtenalAlarmInItem()
        {
            // Same as SelectedAlarmInItem, but for the external alarm input tree held in
            // ExteralAlarmViewModel.
            this.ExteralAlarmViewModel.DevcieItemList
                .Where(p => this.SubscribteDeviceSet.Contains(p.DeviceEntity.DeviceCode))
                .ForEach(p => p.IsChecked = true);

            this.ExteralAlarmViewModel.RootDataSource.ForEach(p => this.SetItemChecked(p));
        }

        /// <summary>
        /// The SelectedCamera setter calls this on every non-null value, so it must be assigned
        /// before any camera can be selected.
        /// </summary>
        public ISetAlarmInTreeRowHandle ISetAlarmInTreeRow { get; set; }

        /// <summary>
        /// Part of CanSaveSubscribe; saving stays disabled until this is set to true.
        /// </summary>
        public bool IsAlarmInTreeLoaded { get; set; }

        /// <summary>
        /// Works out a tri-state check recursively, writes it onto each non-leaf item and returns
        /// it. An item with no children returns its own state unchanged.
        /// </summary>
        private bool? SetItemChecked(TreeItemBase item)
        {
            if (item.Children == null || item.Children.Count == 0)
            {
                return item.IsChecked;
            }

            var checkedCount = 0;
            var noCount = 0;
            foreach (var child in item.Children)
            {
                // Device nodes are counted by their own state without recursion; a device node
                // whose state is null counts as neither checked nor partial.
                if (child is DeviceTreeItemBaseViewModel)
                {
                    if (child.IsChecked == true)
                    {
                        checkedCount++;
                    }
                    continue;
                }

                var result = this.SetItemChecked(child);
                if (result == true)
                {
                    checkedCount++;
                }
                else if (result == null)
                {
                    noCount++;
                }
            }

            // Example: three children with two true and one false give checkedCount 2, so the
            // parent becomes null; three true give true; three false, with none partial, give
            // false.
            if (checkedCount == item.Children.Count)
            {
                item.IsChecked = true;
                return true;
            }

            // Any checked or partial child, short of all of them, makes the parent indeterminate
            // (null).
            if (noCount > 0 || checkedCount > 0)
            {
                item.IsChecked = null;
                return null;
            }

            item.IsChecked = false;
            return false;
        }

        public ICommand CopyCommand { get; set; }

        public ICommand PasteCommand { get; set; }

        /// <summary>
        /// Keyed by AlarmInCode and assigned only in InitData. It holds loaded entries plus the
        /// defaults and pasted copies added while editing, and SaveSubscribe reads it.
        /// </summary>
        public Dictionary<string, SubscribeEntity> SubscribeList { get; set; }

        public Visibility IsRightVisible
        {
            get { return this.Get(() => this.IsRightVisible); }
            set { this.Set(() => this.IsRightVisible, value); }
        }

        public CameraTreeSuiteViewModel CameraTree { get; set; }

        public DeviceTreeViewModel ExteralAlarmViewModel { get; set; }

        public bool IsShowProgressBar
        {
            get { return this.Get(() => this.IsShowProgressBar); }
            set { this.Set(() => this.IsShowProgressBar, value); }
        }

        public int SearchProgress
        {
            get { return this.Get(() => this.SearchProgress); }
            set
            {
                this.Set(() => this.SearchProgress, value);
                // Keeps the text in step with the number; for example, 40 gives "40%".
                this.SearchProgressDisplay = this.SearchProgress + "%";
            }
        }

        public string SearchProgressDisplay
        {
            get { return this.Get(() => this.SearchProgressDisplay); }
            set { this.Set(() => this.SearchProgressDisplay, value); }
        }

        public bool IsEnabled
        {
            get { return this.Get(() => this.IsEnabled); }
            set { this.Set(() => this.IsEnabled, value); }
        }

        private SubscribeEntity _subscribeEntity = null;

        public AlarmSubscribeModifyViewModel(string pUserID, string domainCode)
        {
            this.IsEnabled = true;

            // The CanExecute delegates read SelectedCamera and the copied entity, so paste is
            // enabled only after a copy while a camera is selected.
            this.CopyCommand = new DelegateCommand(this.ExcuteCopy, this.CanCopy);
            this.PasteCommand = new DelegateCommand(this.ExcutePaste, this.CanPaste);
            this.IsRightVisible = Visibility.Collapsed;

            // 订阅者信息
            this.SubscriberInfo = new SubscriberEntity
            {
                SubscriberId = pUserID,
                Subscriber = SubscriberEnum.LocalDomainUser,
                DomainCode = domainCode
            };

            // Starts empty so SelectedAlarmInItem and bindings work before InitData fills it.
            this.SubscribteDeviceSet = new HashSet<string>();
        }

        private bool CanPaste(object obj)
        {
            return this._subscribeEntity != null && this.SelectedCamera != null;
        }

        /// <summary>
        /// ExcutePaste raises this synchronously and expects a handler to fill SelectRows before it
        /// returns; with no handler, or an empty SelectRows, paste does nothing.
        /// </summary>
        public event EventHandler GetselectRows = null;
        public List<VideoInChanInfo> SelectRows; // 设备cameratreeviewmodel选择设备数组

        private void ExcutePaste()
        {
            if (this.GetselectRows != null)
            {
                this.GetselectRows(this, new EventArgs());  // 触发事件
                if (this.SelectRows != null && this.SelectRows.Count > 0)
                {
                    this.SelectRows.ForEach(item =>
                    {
                        // Each target gets its own entity copy and new AlarmTypeInfo objects, so
                        // later edits on one pasted camera do not reach the source or other
                        // targets.
                        SubscribeEntity newSubscribe = _subscribeEntity.Copy();
                        newSubscribe.AlarmInCode = item.CameraCode;
                        newSubscribe.AlarmTypes = _subscribeEntity.AlarmTypes == null ? null : _subscribeEntity.AlarmTypes.Select(n =>
                        {
                            AlarmTypeInfo copyN = new AlarmTypeInfo();
                            ConvertHelper.Copy(n, ref copyN);
                            return copyN;
                        }).ToList();
                        newSubscribe.SetAlarmTypeList();
                        newSubscribe.SetAlarmTypesChecked();
                        // Remove comes before Add because Dictionary.Add throws on an existing
                        // key; this lets a paste overwrite a camera's existing entry.
                        this.SubscribeList.Remove(item.CameraCode); // 重新复制覆盖源报警字典数据 重新更新ui界面
                        // IsAdd keeps the entry out of SaveSubscribe's delete list even if the
                        // camera is later unchecked.
                        newSubscribe.IsAdd = true;
                        this.SubscribeList.Add(newSubscribe.AlarmInCode, newSubscribe);
                    });
                    // SaveSubscribe keeps only entries whose code is a checked camera, so the
                    // pasted cameras are checked here so their new subscriptions are actually
                    // saved.
                    this.CameraTree.AddCheckedCameras(from SelectRow in this.SelectRows
                                                      select SelectRow.CameraCode);
                    this.CameraTree.RefreshTreeShowStatus();
                    // Refreshes the right pane, because the selected camera's own entry may have
                    // just been replaced.
                    this.DisplaySelectedCameraTypeList();
                    this.IsViewModelModified = true;
                }
            }
        }

        private bool CanCopy(object obj)
        {
            return this.SelectedCamera != null;
        }

        private void ExcuteCopy()
        {
            var cameraItem = this.SelectedCamera as CameraTreeItemViewModel;

            if (cameraItem == null)
            {
                return;
            }

            // When the camera has no entry, TryGetValue writes null into _subscribeEntity, which
            // disables PasteCommand through CanPaste.
            this.SubscribeList.TryGetValue(cameraItem.CameraCode, out this._subscribeEntity);
        }

        public TreeItemBase SelectedCamera
        {
            get
            {
                return this.Get(() => this.SelectedCamera);
            }
            set
            {
                if (value == null)
                {
                    this.Set(() => this.SelectedCamera, null);
                    return;
                }

                // Called before the type check, so any non-null row, camera or not, triggers the
                // alarm-input tree callback.
                this.ISetAlarmInTreeRow.SetAlarmInTreeRowHandle();

                // Only camera items open the right pane; any other row clears the camera selection
                // and the shown subscription.
                if (!(value is CameraTreeItemViewModel))
                {
                    this.Set(() => this.SelectedCamera, null);
                    this.SelectedSubscribeEntity = null;
                    this.IsRightVisible = Visibility.Collapsed;
                    return;
                }
                this.Set<TreeItemBase>(() => this.SelectedCamera, value);
                this.IsRightVisible = Visibility.Visible;


                this.DisplaySelectedCameraTypeList();
            }
        }

        /// <summary>
        /// 配置的设备CODE集合
        /// </summary>
        public HashSet<string> SubscribteDeviceSet
        {
            get { return this.Get(() => this.SubscribteDeviceSet); }
            set { this.Set(() => this.SubscribteDeviceSet, value); }
        }

        public SubscribeEntity SelectedSubscribeEntity
        {
            get
            {
                return this.Get(() => this.SelectedSubscribeEntity);
            }
            set
            {
                this.Set(() => this.SelectedSubscribeEntity, value);
            }
        }

        public bool? DialogResult
        {
            get { return this.Get(() => this.DialogResult); }
            set { this.Set(() => this.DialogResult, value); }
        }

        public bool IsSelectedAllAlarmType
        {
            get
            {
                return this.Get(() => this.IsSelectedAllAlarmType);
            }
            set
            {
                // Set from the UI, this ticks or unticks every alarm type of the current entity.
                // Set from CheckAlarmTypeAllSelected, isFromTemplateItem skips the bulk change, so
                // only the header box follows the items. The flag is reset after every set.
                this.Set(() => this.IsSelectedAllAlarmType, value);

                if (!this.isFromTemplateItem)
                {
                    this.SelectedSubscribeEntity.AlarmTypes.ForEach(n => n.IsChecked = value);
                }

                this.isFromTemplateItem = false;
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                // A new DelegateCommand is built on each read of the property.
                return new DelegateCommand(this.SaveSubscribe, this.CanSaveSubscribe);
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                return new DelegateCommand(this.CancelSaveSubscribe);
            }
        }

        public SubscriberEntity SubscriberInfo { get; set; }
        public Dictionary<string, SubscribeEntity> SubscribeDict { get; set; }

        private CancelableHook CancelableHook { get; set; }

        internal void InitData(CancelableHook cancelableHook)
        {
            // Kept for SaveSubscribe, which checks IsCanceled between batches.
            this.CancelableHook = cancelableHook;

            try
            {
                LogService.Info("Start GetAlarmSubscribeList");
                // Loads synchronously and turns the list into a dictionary keyed by AlarmInCode.
                // On IVSException, an error box is shown and SubscribteDeviceSet stays empty.
                this.SubscribeList = alarmSubscribeBusiness.GetAlarmSubscribeList(this.SubscriberInfo, cancelableHook).ToDictionaryDup(p => p.AlarmInCode);
                LogService.Info("End GetAlarmSubscribeList");
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return;
            }

            var firstSubscribe = this.SubscribeList.Values.FirstOrDefault();
            // A result made of one entry with an empty AlarmInCode and type All leaves
            // SubscribteDeviceSet empty, so no tree item gets pre-checked.
            if (this.SubscribeList.Count == 1 &&
                firstSubscribe != null &&
                firstSubscribe.AlarmInCode == string.Empty &&
                firstSubscribe.SubscribeType == SubscribeEnum.All)
            {
                return;
            }

            // The set is replaced through Application.Current.Dispatcher instead of assigned
            // directly from the calling thread.
            Application.Current.Dispatcher.CheckAndInvoke(() => this.SubscribteDeviceSet = this.SubscribeList.ToHashSet(p => p.Key));
        }

        public void DisplaySelectedCameraTypeList()
        {
            var cameraItem = this.SelectedCamera as CameraTreeItemViewModel;

            if (cameraItem == null)
            {
                return;
            }

            SubscribeEntity selectedSubscribe;
            this.SubscribeList.TryGetValue(cameraItem.CameraCode, out selectedSubscribe);
            if (selectedSubscribe != null)
            {
                // Unlike the alarm-input path, a failed type query gives an empty list here rather
                // than hiding the pane, because GetAlarmTypeList(CameraTreeItemViewModel) never
                // returns null.
                if (selectedSubscribe.AlarmTypes == null)
                {
                    var alarmTypeList = this.GetAlarmTypeList(cameraItem);
                    selectedSubscribe.AlarmTypes = alarmTypeList;
                    selectedSubscribe.SetAlarmTypesChecked();
                }

                this.SelectedSubscribeEntity = selectedSubscribe;
            }
            else
            {
                // Same default-creation path as for alarm inputs; IsAdd again keeps the new entry
                // out of the delete list.
                SubscribeEntity newCameraSub = GetCameraDefaultSubscribe();
                if (null == newCameraSub)
                {
                    LogService.Error("Func:DisplaySelectedCameraTypeList(),newCameraSub is null!");
                    return;
                }

                newCameraSub.SetAlarmTypesChecked();
                newCameraSub.IsAdd = true;
                this.SubscribeList[newCameraSub.AlarmInCode] = newCameraSub;
                this.SelectedSubscribeEntity = newCameraSub;
            }
        }

        private List<AlarmTypeInfo> GetAlarmTypeList(CameraTreeItemViewModel selectedCamera)
        {
            // Returns new AlarmTypeInfo copies of the cached camera types, or an empty list when
            // the cache could not be filled.
            List<AlarmTypeInfo> alarmTypeList = new List<AlarmTypeInfo>();
            if (CameraAlarmTypeList != null)
            {
                this.CameraAlarmTypeList.ForEach(n =>
                {
                    AlarmTypeInfo copyN = new AlarmTypeInfo();
                    ConvertHelper.Copy(n, ref copyN);
                    alarmTypeList.Add(copyN);
                });
            }

            return alarmTypeList;
        }

        /// <summary>
        /// Set by CheckAlarmTypeAllSelected and cleared by the IsSelectedAllAlarmType setter; it is
        /// true only during that one assignment.
        /// </summary>
        private bool isFromTemplateItem = false;
        public void SaveSubscribe()
        {
            // The whole save runs on a background task. Every UI-bound property change goes
            // through Dispatcher.Invoke, and controls stay disabled until one of the exit paths
            // re-enables them.
            Task.Factory.StartNew(() =>
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    this.IsEnabled = false;
                    this.SearchProgress = 0;
                    this.IsShowProgressBar = true;
                }));

                // A missing tree gives an empty set, so none of that tree's codes count as
                // checked.
                var selectedCameraList = new HashSet<string>();
                if (this.CameraTree != null)
                {
                    selectedCameraList = this.CameraTree.SelectedCameras.ToHashSet(p => p.CameraCode);
                }

                var selectedAlarmInList = new HashSet<string>();
                var alarmInTree = this.GetChild<DeviceTreeViewModel>();
                if (alarmInTree != null)
                {
                    selectedAlarmInList = alarmInTree.SelectedItems.OfType<AlarmDevItemViewModel>().ToHashSet(item => item.Entity.DevCode);
                }

                var selectedExtenalAlarmInList = new HashSet<string>();
                if (this.ExteralAlarmViewModel != null)
                {

                    selectedExtenalAlarmInList = this.ExteralAlarmViewModel.SelectedItems.OfType<AlarmDevItemViewModel>().ToHashSet(item => item.Entity.DevCode);
                }

                var subscribeList = new List<SubscribeEntity>();
                var delSubscribeList = new List<SubscribeEntity>();
                var addDeviceSet = new HashSet<string>();

                // Entries whose code is checked in any tree are kept and marked for saving.
                // Unchecked entries with a non-empty code that were loaded from the server, not
                // IsAdd, go to the delete list. Entries with an empty code are neither saved nor
                // deleted.
                this.SubscribeList.Values.ForEach(n =>
                {
                    if (selectedCameraList.Contains(n.AlarmInCode))
                    {
                        n.SetAlarmTypeList();
                        subscribeList.Add(n);
                        addDeviceSet.Add(n.AlarmInCode);
                    }
                    else if (selectedAlarmInList.Contains(n.AlarmInCode))
                    {
                        n.SetAlarmTypeList();
                        subscribeList.Add(n);
                        addDeviceSet.Add(n.AlarmInCode);
                    }
                    else if (selectedExtenalAlarmInList.Contains(n.AlarmInCode))
                    {
                        n.SetAlarmTypeList();
                        subscribeList.Add(n);
                        addDeviceSet.Add(n.AlarmInCode);
                    }
                    else if (!string.IsNullOrEmpty(n.AlarmInCode))
                    {
                        if (!n.IsAdd)
                        {
                            delSubscribeList.Add(n);
                        }
                    }
                });

                LogService.Info("Start SaveSubscribe3");
                // An AlarmType subscription with no types selected stops the save with a hint
                // before anything is sent, and the UI is re-enabled first.
                if (subscribeList.Where(n => n.SubscribeType == SubscribeEnum.AlarmType).Any(m => m.AlarmTypeList == null || m.AlarmTypeList.Count == 0))
                {
                    Application.Current.Dispatcher.Invoke((Action)(() =>
                    {
                        this.IsShowProgressBar = false;
                        this.IsEnabled = true;
                    }));

                    MessageBoxDialog.ShowMessage(StringExtensions.FindResource("AtLeastOneAlarmType"), StringExtensions.FindResource("Hint"));
                    return;
                }

                // Checked devices with no dictionary entry get a default All subscription marked
                // IsEdited. addDeviceSet stops a code checked in two trees from being added twice.
                selectedCameraList.ForEach(n =>
                {
                    if (!addDeviceSet.Contains(n))
                    {
                        SubscribeEntity newSubscribe = new SubscribeEntity { AlarmInCode = n, SubscribeType = SubscribeEnum.All, IsEdited = true };
                        subscribeList.Add(newSubscribe);
                        addDeviceSet.Add(n);
                    }
                });

                LogService.Info("Start SaveSubscribe4");
                selectedAlarmInList.ForEach(n =>
                {
                    if (!addDeviceSet.Contains(n))
                    {
                        SubscribeEntity newSubscribe = new SubscribeEntity { AlarmInCode = n, SubscribeType = SubscribeEnum.All, IsEdited = true };
                        subscribeList.Add(newSubscribe);
                        addDeviceSet.Add(n);
                    }
                });

                selectedExtenalAlarmInList.ForEach(n =>
                {
                    if (!addDeviceSet.Contains(n))
                    {
                        SubscribeEntity newSubscribe = new SubscribeEntity { AlarmInCode = n, SubscribeType = SubscribeEnum.All, IsEdited = true };
                        subscribeList.Add(newSubscribe);
                        addDeviceSet.Add(n);
                    }
                });

                addDeviceSet.Clear();

                try
                {
                    LogService.Info("Start SaveSubscribe5");
                    // Only IsEdited entries are sent, so checked devices whose entries were not
                    // changed are not sent again.
                    var editList = subscribeList.FindAll(s => s.IsEdited);
                    var total = editList.Count + delSubscribeList.Count;
                    // Batch size comes from the AlarmSubscribeSaveCount property, 512 by default.
                    // Each round takes up to that many edits, then fills the remaining room with
                    // deletions.
                    var count = ICSharpCode.Core.PropertyService.Get<int>("AlarmSubscribeSaveCount", 512);
                    double totalCount = total;
                    while (true)
                    {
                        if (total < 0)
                        {
                            break;
                        }

                        // Cancellation is checked only between batches; batches already sent stay
                        // saved, and the code after the loop still runs and sets DialogResult to
                        // true.
                        if (this.CancelableHook.IsCanceled)
                        {
                            LogService.OperateFormatted("Cancel save alarm subscribe,{0}", total);
                            break;
                        }

                        var addlist = new List<SubscribeEntity>();
                        var dellist = new List<SubscribeEntity>();
                        addlist = editList.Take(count).ToList();
                        // Removal is by AlarmInCode, so every pending edit sharing a code with
                        // this batch is dropped too.
                        editList.RemoveAll(m => addlist.Any(n => n.AlarmInCode == m.AlarmInCode));
                        if (addlist.Count < count)
                        {
                            dellist = delSubscribeList.Take(count - addlist.Count).ToList();
                            delSubscribeList.RemoveAll(m => dellist.Any(n => n.AlarmInCode == m.AlarmInCode));
                        }

                        var reqEntity = new SubscribeReqEntity
                        {
                            Subscriber = this.SubscriberInfo,
                            AddSubscribeList = addlist,
                            DelSubscribeList = dellist
                        };

                        LogService.InfoFormatted("Start SaveSubscribe page,{0}", total);
                        alarmSubscribeBusiness.SaveAlarmSubscribeList(reqEntity);
                        LogService.InfoFormatted("End SaveSubscribe page,{0}", total);
                        // Example: 600 edits and 100 deletions with a batch of 512. Round one
                        // sends 512 edits, leaving 188, so progress is (int)(100 - 18800/700) =
                        // 73. Round two sends 88 edits and 100 deletions, leaving 0, so progress
                        // is 100.
                        total = total - addlist.Count - dellist.Count;
                        // A local copy is taken so the dispatcher closure reads this round's
                        // remaining count.
                        var count1 = total;
                        Application.Current.Dispatcher.Invoke((Action)(() =>
                        {
                            this.SearchProgress = totalCount == 0 ? 100 : (int)(100 - (count1 * 100 / totalCount));
                        }));
                        // With nothing to change, total starts at 0, so one request with empty
                        // lists is still sent before this exit.
                        if (total == 0)
                        {
                            break;
                        }
                    }

                    Application.Current.Dispatcher.Invoke((Action)(() =>
                    {
                        this.IsShowProgressBar = false;
                        this.IsEnabled = true;
                    }));
                }
                catch (IVSException ex)
                {
                    // On a server error the UI is re-enabled and the dialog stays open;
                    // already-sent batches are not rolled back.
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        this.IsShowProgressBar = false;
                        this.IsEnabled = true;
                    }));

                    MessageBoxDialog.ShowIVSException(ex);
                    return;
                }
                // Set from the background task, after the loop ends by finishing or by
                // cancellation.
                this.DialogResult = true;
            });
        }

        private bool CanSaveSubscribe(object o)
        {
            // Needs both an edit recorded through IsViewModelModified and the alarm-input tree
            // being loaded.
            return this.IsViewModelModified && this.IsAlarmInTreeLoaded;
        }

        public void CancelSaveSubscribe()
        {
            // Confirmation is asked only when something was modified; answering no keeps the
            // dialog open.
            if (this.IsViewModelModified &&
                !MessageBoxDialog.AskYesOrNoQuestion(StringExtensions.FindResource("IsExitAlarmSubscribe"), "Hint"))
            {
                return;
            }

            this.DialogResult = false;
        }

        public void CheckAlarmTypeAllSelected()
        {
            // Marks the next IsSelectedAllAlarmType set as coming from an item, so the header
            // checkbox shows whether every type is ticked without rewriting the items.
            this.isFromTemplateItem = true;
            this.IsSelectedAllAlarmType = this.SelectedSubscribeEntity.AlarmTypes.All(n => n.IsChecked);
        }

        private SubscribeEntity GetCameraDefaultSubscribe()
        {
            // The type list is built before the null check; for a non-camera selection the entity
            // is not created and null comes back.
            List<AlarmTypeInfo> alarmTypeList = this.GetAlarmTypeList(this.SelectedCamera as CameraTreeItemViewModel);

            var cameraItem = this.SelectedCamera as CameraTreeItemViewModel;
            if (cameraItem != null)
            {
                return new SubscribeEntity
                {
                    AlarmInCode = cameraItem.CameraCode,
                    AlarmLevelValueMin = 1,
                    AlarmLevelValueMax = 100,
                    AlarmTypeList = new List<string>(),
                    SubscribeType = SubscribeEnum.All,
                    AlarmTypes = alarmTypeList
                };
            }
            else
                return null;
        }

        private List<AlarmTypeInfo> GetAlarmTypeList(string alarmInType)
        {
            // An exact-match query on the AlarmInType field, run in the subscriber's domain.
            PageInfo pageInfo = new PageInfo
            {
                QueryCondition = new QueryCondition()
                {
                    QueryFieldList = new List<QueryField>
                                    {
                                        new QueryField
                                        {
                                            Field = "AlarmInType",
                                            QueryType =QueryType.Exact,
                                            Value = alarmInType
                                        }
                                    }
                }
            };
            List<AlarmTypeInfo> alarmTypeList = new List<AlarmTypeInfo>();
            try
            {
                List<AlarmTypeEntity> alarmTypeInfos = CommonBusiness.CommonAlarmBusiness.GetAllAlarmTypes(pageInfo, this.SubscriberInfo.DomainCode);

                alarmTypeInfos.ForEach(n =>
                {
                    // Only types whose AlarmCategory starts with the CameraType constant are kept,
                    // whichever alarmInType was queried, and each starts unchecked.
                    if (n.AlarmCategory.StartsWith(CameraType))
                    {
                        alarmTypeList.Add(new AlarmTypeInfo
                        {
                            AlarmInName = n.AlarmTypeName,
                            AlarmType = n.AlarmType,
                            IsChecked = false
                        });
                    }
                });
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                // Null here tells the lazy getters that nothing was cached, so the next read tries
                // the query again.
                return null;
            }
            return alarmTypeList;
        }


    }
}
