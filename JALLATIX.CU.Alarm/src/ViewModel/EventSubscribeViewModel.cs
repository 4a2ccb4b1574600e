/*
 * Lets the user pick cameras and decoders from a tree of external domains and subscribe their
 * events to the outside, each with an alarm priority range, an alarm method and a time window.
 * When the tree loads, when it is refreshed and when a node is expanded, the stored subscriptions
 * of a domain are fetched. Matching camera and decoder rows are then checked, filled with the
 * stored settings and added to the tree's check-readonly collection. The edit dialogs write
 * settings into tree rows and then call Subscribe, which submits every selected item in batches on
 * a background task and reports progress through the UI dispatcher. The host view must supply
 * GetSourceSelectedRows and may supply RaiseVisibileItemCheckedAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.CU.Alarm.UI;
using System.Windows.Threading;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.CU.Common.View;
using System.Threading;
using System.Threading.Tasks;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class EventSubscribeViewModel : IVSViewModelBase
    {
        #region 字段

        /// <summary>
        /// Holds the most recently fetched subscription list. It is overwritten for each domain in
        /// the load and refresh loops and again by NodeExpand, so after a loop it holds only the
        /// last domain's list.
        /// </summary>
        private List<EventSubscribeEntity> catalogSubscribeList;

        private readonly DomainSubscribeBusiness domainSubscribeBusiness = new DomainSubscribeBusiness();

        /// <summary>
        /// Batch size for SaveSubscribeCatalog. With 1200 selected items, Subscribe submits at
        /// counts 500, 1000 and 1200, so the batches hold 500, 500 and 200 items.
        /// </summary>
        private readonly int SingleSubmitMaxCount = 500;

        /// <summary>
        /// Supplied by the host view. BatchConfig invokes it directly and twice, before and after
        /// the dialog, so it must be assigned before BatchConfigCommand runs.
        /// </summary>
        public Func<List<TreeItemBase>> GetSourceSelectedRows = null;

        #endregion 字段

        #region 检查树节点Command

        /// <summary>
        /// Every read of this property builds a new DelegateCommand. Whether a row can be checked
        /// is left to the tree's own rule.
        /// </summary>
        public ICommand CheckItemCommand => new DelegateCommand<TreeItemBase>(CheckItem, CanCheckItem);

        private bool CanCheckItem(TreeItemBase treeItemBase)
        {
            return this.ShareInTree.CanChangeChecked(treeItemBase);
        }

        private void CheckItem(TreeItemBase treeItemBase)
        {
            // The tree updates the check state first, and only then is the host told, so it sees
            // the new state.
            this.ShareInTree.CheckItem(treeItemBase);
            this.RaiseVisibileItemChecked();
        }

        #endregion

        #region Public方法

        /// <summary>
        /// Runs the load logic synchronously on the calling thread, with no dispatcher hop, for
        /// each external domain. A failed fetch shows the error and disables the view. The return
        /// inside the lambda only skips that domain, so ForEach goes on with the next one.
        /// </summary>
        public void RefreshTreeCheckedStatus()
        {
            try
            {
                this.ShareInTree.ExDomainList.ForEach(n =>
                {
                    try
                    {
                        try
                        {
                            this.catalogSubscribeList = this.domainSubscribeBusiness.GetEventSubscribeList(n.ExDomainCode);
                        }
                        catch (IVSException ex)
                        {
                            MessageBoxDialog.ShowIVSException(ex);
                            this.IsEnabled = false;
                            return;
                        }
                        this.SetShareItemProperties(this.catalogSubscribeList);
                    }
                    catch (IVSException ex)
                    {
                        // Catches an IVSException raised while the fetched list is applied. The
                        // fetch's own exceptions are handled by the inner catch above.
                        LogService.Error("Search CATALOG SUBSCRIBE LIST failed, domainCode : " + n.ExDomainCode + "response:" + ex.ResultCode);
                    }
                });
            }
            catch (Exception ex)
            {
                // Any other exception ends the whole ForEach, so the remaining domains are not
                // refreshed.
                LogService.Error("RefreshTreeCheckedStatus failed:" + ex.Message);
            }
        }

        /// <summary>
        /// The tree is built for the In direction and lists cameras, decoders and communication
        /// units. Its TreeLoaded handler fetches subscriptions for each external domain, just as
        /// RefreshTreeCheckedStatus does.
        /// </summary>
        public EventSubscribeViewModel()
        {
            this.IsEnabled = true;
            this.ShareInTree = new ShareOutTreeViewModel(DevShareDirectType.In,
                new List<DevEnum> { DevEnum.Camera, DevEnum.DECODER, DevEnum.COMMUNICATION_UNIT }, true, false);
            this.ShareInTree.TreeLoaded += (sender, args) => this.ShareInTree.ExDomainList.ForEach(n =>
            {
                try
                {
                    try
                    {
                        this.catalogSubscribeList = this.domainSubscribeBusiness.GetEventSubscribeList(n.ExDomainCode);
                    }
                    catch (IVSException ex)
                    {
                        // As in RefreshTreeCheckedStatus, this return skips only the current
                        // domain, while the view stays disabled.
                        MessageBoxDialog.ShowIVSException(ex);
                        this.IsEnabled = false;
                        return;
                    }
                    // BeginInvoke captures the list reference at call time, so each domain's list
                    // is applied later on the UI thread, even though the field is reassigned by
                    // the next iteration.
                    SingletonObj.AppDispatcher.BeginInvoke(new Action<List<EventSubscribeEntity>>(this.SetShareItemProperties), this.catalogSubscribeList);
                }
                catch (IVSException ex)
                {
                    LogService.Error("Search CATALOG SUBSCRIBE LIST failed, domainCode : " + n.ExDomainCode + "response:" + ex.ResultCode);
                }
            });
        }

        /// <summary>
        ///     设置设备订阅属性
        /// </summary>
        /// <param name="list"></param>
        private void SetShareItemProperties(List<EventSubscribeEntity> list)
        {
            // Lookup of stored subscriptions keyed by LocalDevCode, matched against each row's
            // DeviceCode.
            Dictionary<string, EventSubscribeEntity> dictionaryDup = list.ToDictionaryDup(p => p.LocalDevCode);
            EventSubscribeEntity eventSubscribeEntity;
            foreach (ShareDevTreeItemViewModel item in this.ShareInTree.ShareDevItemViewModelList)
            {
                // Only Camera and Decoder rows take stored settings. A matching communication unit
                // row is left as it is.
                if (dictionaryDup.TryGetValue(item.Entity.DeviceCode, out eventSubscribeEntity)
                && (item.Entity.DeviceType == DevEnum.Camera || item.Entity.DeviceType == DevEnum.DECODER))
                {
                    // IsChanged is cleared because the row now mirrors server state rather than a
                    // user edit.
                    item.IsChanged = false;
                    item.IsChecked = true;
                    this.ShareInTree.AddCheckReadonlyCollection(item);
                    item.StartAlarmPriority = eventSubscribeEntity.StartAlarmPriority;
                    item.EndAlarmPriority = eventSubscribeEntity.EndAlarmPriority;
                    item.AlarmMethod = eventSubscribeEntity.AlarmMethod;
                    item.StartTime = eventSubscribeEntity.StartTime;
                    item.EndTime = eventSubscribeEntity.EndTime;
                }
            }
            // The host is notified once, after all matches are marked.
            this.RaiseVisibileItemChecked();
            // Camera and decoder rows with no stored window get a default one. StartTime is set to
            // now and EndTime to now plus 90 days, both as 14-digit yyyyMMddHHmmss strings. Stored
            // values applied above are non-empty and are kept.
            for (int i = 0; i < this.ShareInTree.ShareDevItemViewModelList.Count; i++)
            {
                if (this.ShareInTree.ShareDevItemViewModelList[i].Entity.DeviceType == DevEnum.Camera
                    || this.ShareInTree.ShareDevItemViewModelList[i].Entity.DeviceType == DevEnum.DECODER)
                {
                    if (string.IsNullOrEmpty(this.ShareInTree.ShareDevItemViewModelList[i].StartTime))
                    {
                        this.ShareInTree.ShareDevItemViewModelList[i].StartTime =
                            DateTime.Now.ToString("yyyyMMddHHmmss");
                    }
                    if (string.IsNullOrEmpty(this.ShareInTree.ShareDevItemViewModelList[i].EndTime))
                    {
                        this.ShareInTree.ShareDevItemViewModelList[i].EndTime =
                            DateTime.Now.AddDays(90).ToString("yyyyMMddHHmmss");
                    }
                }
            }
        }

        /// <summary>
        /// Optional host callback, invoked after check states change. A null value is skipped.
        /// </summary>
        public System.Action RaiseVisibileItemCheckedAction { get; set; }

        private void RaiseVisibileItemChecked()
        {
            RaiseVisibileItemCheckedAction?.Invoke();
        }

        #endregion Public方法

        #region 定义属性

        public bool IsShowProgressBar
        {
            get { return this.Get(() => this.IsShowProgressBar); }
            set { this.Set(() => this.IsShowProgressBar, value); }
        }

        /// <summary>
        /// The setter also refreshes the display text, so a value of 41 shows as "41%".
        /// </summary>
        public int SearchProgress
        {
            get { return this.Get(() => this.SearchProgress); }
            set
            {
                this.Set(() => this.SearchProgress, value);
                this.SearchProgressDisplay = SearchProgress + @"%";
            }
        }

        public string SearchProgressDisplay
        {
            get { return this.Get(() => this.SearchProgressDisplay); }
            set { this.Set(() => this.SearchProgressDisplay, value); }
        }

        /// <summary>
        /// Cleared when a subscription fetch fails and while Subscribe runs. Subscribe sets it back
        /// on every exit path shown.
        /// </summary>
        public bool IsEnabled
        {
            get { return this.Get(() => this.IsEnabled); }
            set { this.Set(() => this.IsEnabled, value); }
        }

        public ShareOutTreeViewModel ShareInTree
        {
            get { return this.Get(() => this.ShareInTree); }
            set { this.Set(() => this.ShareInTree, value); }
        }

        /// <summary>
        /// Enabled by the same rule as SubscribeCommand: a checked row or a checked camera or
        /// decoder below a row.
        /// </summary>
        public ICommand BatchConfigCommand => new DelegateCommand(this.BatchConfig, this.CanSubscribe);

        private void BatchConfig()
        {
            List<TreeItemBase> selectedRows = GetSourceSelectedRows();
            // A null or empty list does nothing. The first row must also be a device row, or
            // nothing happens.
            var devItem = selectedRows?.FirstOrDefault() as ShareDevTreeItemViewModel;
            if (null == devItem) return;
            // The dialog is prefilled only from the first selected row, but the result is applied
            // to every selected row. A stored value missing from a dialog list yields a null
            // selection, and the apply step below then keeps that row's old value.
            var viewModel = new EditEventSubscribeViewModel();
            viewModel.SelectedStartAlarmPriority =
                viewModel.StartAlarmPriorityList.FirstOrDefault(n => n.Value == devItem.StartAlarmPriority);
            viewModel.SelectedEndAlarmPriority =
                viewModel.EndAlarmPriorityList.FirstOrDefault(n => n.Value == devItem.EndAlarmPriority);
            viewModel.SelectedAlarmMethod = viewModel.AlarmMethodList.FirstOrDefault(n => n.Value == devItem.AlarmMethod);
            // The stored strings must be in exact yyyyMMddHHmmss form for ParseExact. An empty
            // value falls back to now, and to now plus 90 days for the end.
            if (!string.IsNullOrEmpty(devItem.StartTime))
                viewModel.StartTime = DateTime.ParseExact(devItem.StartTime, "yyyyMMddHHmmss", System.Threading.Thread.CurrentThread.CurrentCulture);
            else
                viewModel.StartTime = DateTime.Now;
            if (!string.IsNullOrEmpty(devItem.EndTime))
                viewModel.EndTime = DateTime.ParseExact(devItem.EndTime, "yyyyMMddHHmmss", System.Threading.Thread.CurrentThread.CurrentCulture);
            else
                viewModel.EndTime = DateTime.Now.AddDays(90);
            var winEditSubscribe = new WinEditEventSubscribe(viewModel);
            bool? iRet = winEditSubscribe.ShowDialog();
            // ShowDialog returns true only when the dialog is accepted. Null or false leaves all
            // rows untouched.
            if (iRet != null && iRet.Value)
            {
                // The selection is read again after the modal dialog, and rows that are not device
                // rows are skipped.
                List<TreeItemBase> selects = GetSourceSelectedRows();
                foreach (TreeItemBase item in selects)
                {
                    var devItem2 = item as ShareDevTreeItemViewModel;
                    if (null != devItem2)
                    {
                        // IsChanged marks the row as a user edit, unlike rows filled from stored
                        // subscriptions.
                        devItem2.IsChanged = true;
                        devItem2.StartTime = viewModel.StartTime.ToString("yyyyMMddHHmmss");
                        devItem2.EndTime = viewModel.EndTime.ToString("yyyyMMddHHmmss");
                        if (viewModel.SelectedStartAlarmPriority != null)
                            devItem2.StartAlarmPriority = viewModel.SelectedStartAlarmPriority.Value;
                        if (viewModel.SelectedEndAlarmPriority != null)
                            devItem2.EndAlarmPriority = viewModel.SelectedEndAlarmPriority.Value;
                        if (viewModel.SelectedAlarmMethod != null)
                            devItem2.AlarmMethod = viewModel.SelectedAlarmMethod.Value;
                    }
                }
                // Subscribe submits every selected item in the tree, not only the rows edited
                // here, and returns before the submission finishes.
                this.Subscribe();
            }
        }

        /// <summary>
        /// True if any top-level row is checked, or if one of its direct children is a checked
        /// camera or decoder. Unlike GetChildrenChecked, it does not look deeper than one level.
        /// </summary>
        private bool CanRenew(object o)
        {
            return this.ShareInTree.ShareDevItemViewModelList.Any(
                n => (n.IsChecked ?? false) || (null != n.Children && n.Children.Any(c => (c as ShareDevTreeItemViewModel).IsChecked.Value
                    && ((c as ShareDevTreeItemViewModel).DeviceType == DevEnum.Camera || (c as ShareDevTreeItemViewModel).DeviceType == DevEnum.DECODER))));
        }

        /// <summary>
        /// Only rows whose item type is Video or SOCIAL_RESOURCE qualify. Any other tree item gives
        /// false.
        /// </summary>
        private bool CanRenew(TreeItemBase item)
        {
            var devItem = item as ShareDevTreeItemViewModel;
            if (null != devItem)
                return devItem.ItemType == TreeItemType.Video || devItem.ItemType == TreeItemType.SOCIAL_RESOURCE;
            else return false;
        }

        //订阅
        public ICommand SubscribeCommand => new DelegateCommand(this.Subscribe, this.CanSubscribe);

        /// <summary>
        /// The submission runs on a new Task so the UI stays responsive. Each change to a bound
        /// property inside the main flow is marshalled with Dispatcher.Invoke, which blocks the
        /// task until the UI thread has applied it.
        /// </summary>
        private void Subscribe()
        {
            Task task = new Task(() =>
            {
                try
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        this.IsEnabled = false;
                        this.SearchProgress = 0;
                        this.IsShowProgressBar = true;
                    });
                    int count = 0;
                    // The items to submit come from the tree's selection rule, read on the
                    // background thread.
                    List<ShareDevTreeItemViewModel> selectItems = this.ShareInTree.GetSelectedShareOutAlarmItems();
                    int total = selectItems.Count;
                    // With nothing selected, the UI state is restored and the method returns
                    // without any message to the user.
                    if (total <= 0)
                    {
                        LogService.Info("EventSubscribeViewModel Subscribe : SelectedShareOutAlarmItems's count is less than 1");
                        this.IsShowProgressBar = false;
                        this.IsEnabled = true;
                        return;
                    }

                    var list = new List<EventSubscribeEntity>();
                    foreach (ShareDevTreeItemViewModel item in selectItems)
                    {
                        count++;
                        // Each item becomes one outgoing entity (Direct LocalToOut) carrying the
                        // row's current settings.
                        var catalogSubscribeEntity = new EventSubscribeEntity
                        {
                            LocalDevCode = item.Entity.DeviceCode,
                            Direct = DirectEnum.LocalToOut,
                            StartAlarmPriority = item.StartAlarmPriority,
                            EndAlarmPriority = item.EndAlarmPriority,
                            AlarmMethod = item.AlarmMethod,
                            StartTime = item.StartTime,
                            EndTime = item.EndTime
                        };
                        list.Add(catalogSubscribeEntity);
                        // A batch is flushed when it reaches 500 items or at the last item. For a
                        // total of 1200, progress becomes 500*100/1200 = 41, then 83, then 100,
                        // using integer division.
                        if (count % this.SingleSubmitMaxCount == 0 || count == total)
                        {
                            try
                            {
                                this.domainSubscribeBusiness.SaveSubscribeCatalog(list);
                            }
                            catch (IVSException ex)
                            {
                                Application.Current.Dispatcher.Invoke(() => {
                                    this.IsShowProgressBar = false;
                                    this.IsEnabled = true;
                                });
                                MessageBoxDialog.ShowIVSException(ex);
                                return;
                            }

                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                this.SearchProgress = count * 100 / total;
                            });
                            // The same list is reused, so clearing it keeps each batch to its new
                            // items only.
                            list.Clear();
                        }
                    }

                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        this.IsShowProgressBar = false;
                        this.IsEnabled = true;
                        // After every batch succeeds, the submitted items join the check-readonly
                        // collection, like subscriptions loaded from the server.
                        selectItems.ForEach(n => this.ShareInTree.AddCheckReadonlyCollection(n));
                    });

                    //弹窗提示 订阅成功
                    MessageBoxDialog.ShowMessage(StringExtensions.FindResource("SubscribeSuccess"), StringExtensions.FindResource("Hint"));
                }
                catch
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        this.IsShowProgressBar = false;
                        this.IsEnabled = true;
                    });
                }
            });
            // Subscribe returns as soon as the task is scheduled, so its callers never wait for
            // the result.
            task.Start();
        }

        /// <summary>
        /// Returns true as soon as a top-level row is fully checked (a null IsChecked counts as
        /// unchecked) or any camera or decoder below it is checked at any depth.
        /// </summary>
        private bool CanSubscribe(object o)
        {
            foreach (ShareDevTreeItemViewModel deviceTreeItemBase in this.ShareInTree.ShareDevItemViewModelList)
            {
                if (deviceTreeItemBase.IsChecked ?? false)
                {
                    return true;
                }
                if (deviceTreeItemBase.Children != null)
                {
                    if (this.GetChildrenChecked(deviceTreeItemBase.Children))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Depth-first search that stops at the first checked camera or decoder. Rows of other
        /// device types only pass the search on to their own children.
        /// </summary>
        private bool GetChildrenChecked(ObservableCollectionAdv<TreeItemBase> children)
        {
            foreach (TreeItemBase treeItemBase in children)
            {
                if ((treeItemBase as ShareDevTreeItemViewModel).IsChecked == true // a partly checked group (null) is not checked
                    && ((treeItemBase as ShareDevTreeItemViewModel).DeviceType == DevEnum.Camera
                        || (treeItemBase as ShareDevTreeItemViewModel).DeviceType == DevEnum.DECODER))
                {
                    return true;
                }
                if (treeItemBase.Children != null)
                {
                    if (this.GetChildrenChecked(treeItemBase.Children))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Single-row variant of BatchConfig that uses the tree's current selection. It opens only
        /// for rows whose entity is a device.
        /// </summary>
        public void EditSubscribe()
        {
            var devItem = this.ShareInTree.TreeViewSelectItem as ShareDevTreeItemViewModel;
            if (null == devItem) return;
            if (!devItem.Entity.IsDevice) return;
            var viewModel = new EditEventSubscribeViewModel();
            viewModel.SelectedStartAlarmPriority =
                viewModel.StartAlarmPriorityList.FirstOrDefault(n => n.Value == devItem.StartAlarmPriority);
            viewModel.SelectedEndAlarmPriority =
                viewModel.EndAlarmPriorityList.FirstOrDefault(n => n.Value == devItem.EndAlarmPriority);
            viewModel.SelectedAlarmMethod = viewModel.AlarmMethodList.FirstOrDefault(n => n.Value == devItem.AlarmMethod);
            if (!string.IsNullOrEmpty(devItem.StartTime))
                viewModel.StartTime = DateTime.ParseExact(devItem.StartTime, "yyyyMMddHHmmss", System.Threading.Thread.CurrentThread.CurrentCulture);
            else
                viewModel.StartTime = DateTime.Now;
            if (!string.IsNullOrEmpty(devItem.EndTime))
                viewModel.EndTime = DateTime.ParseExact(devItem.EndTime, "yyyyMMddHHmmss", System.Threading.Thread.CurrentThread.CurrentCulture);
            else
                viewModel.EndTime = DateTime.Now.AddDays(90);
            var winEditSubscribe = new WinEditEventSubscribe(viewModel);
            bool? iRet = winEditSubscribe.ShowDialog();
            // Only this row is edited, but Subscribe then submits every selected item, this row
            // included.
            if (iRet != null && iRet.Value)
            {
                devItem.IsChanged = true;
                devItem.StartTime = viewModel.StartTime.ToString("yyyyMMddHHmmss");
                devItem.EndTime = viewModel.EndTime.ToString("yyyyMMddHHmmss");
                if (viewModel.SelectedStartAlarmPriority != null)
                    devItem.StartAlarmPriority = viewModel.SelectedStartAlarmPriority.Value;
                if (viewModel.SelectedEndAlarmPriority != null)
                    devItem.EndAlarmPriority = viewModel.SelectedEndAlarmPriority.Value;
                if (viewModel.SelectedAlarmMethod != null)
                    devItem.AlarmMethod = viewModel.SelectedAlarmMethod.Value;
                this.Subscribe();
            }
        }

        #endregion 定义命令

        #region CleanUp

        internal void CleanUp()
        {
            // Releases the tree's resources through the tree's own CleanUp.
            this.ShareInTree.CleanUp();
        }

        #endregion

        /// <summary>
        /// Loads the first level of a domain using the key ExDomainCode#0, so domain code "A" gives
        /// "A#0". A null result leaves ShareList as it was.
        /// </summary>
        public void NodeExpand(ExDomainTreeItemViewModel domain)
        {
            this.ShareInTree.LoadDevInfo(domain.Entity.ExDomainCode, domain.Entity.DomainCode,
                out var devList, $"{domain.Entity.ExDomainCode}#0");
            if (null == devList) return;
            domain.ShareList = devList;
        }

        public void NodeExpand(ShareDevTreeItemViewModel shareDev)
        {
            List<ShareDevEntity> devList = null;
            // The expand key is formed from the first two '#' parts of the code, so "A#12#x" gives
            // "A#12". A code without '#' does nothing.
            var codeArr = shareDev.Code.Split('#');
            if (codeArr.Length < 2) return;
            this.ShareInTree.LoadDevInfoEx(shareDev.Entity.ExDomainCode, shareDev.Entity.DomainCode, ref devList, $"{codeArr[0]}#{codeArr[1]}");
            // The domain's subscriptions are fetched again on each expand, replacing the shared
            // field. Exceptions from this call are not caught here and reach the caller.
            this.catalogSubscribeList = this.domainSubscribeBusiness.GetEventSubscribeList(shareDev.Entity.ExDomainCode);
            var list = devList.Select(CreateShareItem).ToList();
            if (null == list) return;
            // Children are attached before the defaults and stored settings are applied, so the
            // items in the tree are updated in place.
            shareDev.Children.AddRange(list);
            foreach (var item in list)
            {
                // Defaults are given here to every device entity. SetShareItemProperties limits
                // them to cameras and decoders.
                if (item.Entity.IsDevice)
                {
                    if (string.IsNullOrEmpty(item.StartTime))
                    {
                        item.StartTime = DateTime.Now.ToString("yyyyMMddHHmmss");
                    }
                    if (string.IsNullOrEmpty(item.EndTime))
                    {
                        item.EndTime = DateTime.Now.AddDays(90).ToString("yyyyMMddHHmmss");
                    }
                }
            }
            // With no stored subscriptions the method returns early, and the host is not notified
            // for this expand.
            if (catalogSubscribeList == null || catalogSubscribeList.Count <= 0) return;
            var dictionaryDup = catalogSubscribeList.ToDictionaryDup(p => p.LocalDevCode);
            foreach (var item in list)
            {
                // Stored settings replace the defaults set above, but only for matching camera and
                // decoder rows.
                if (dictionaryDup.TryGetValue(item.Entity.DeviceCode, out var eventSubscribeEntity)
                    && (item.Entity.DeviceType == DevEnum.Camera || item.Entity.DeviceType == DevEnum.DECODER))
                {
                    item.IsChanged = false;
                    item.IsChecked = true;
                    this.ShareInTree.AddCheckReadonlyCollection(item);
                    item.StartAlarmPriority = eventSubscribeEntity.StartAlarmPriority;
                    item.EndAlarmPriority = eventSubscribeEntity.EndAlarmPriority;
                    item.AlarmMethod = eventSubscribeEntity.AlarmMethod;
                    item.StartTime = eventSubscribeEntity.StartTime;
                    item.EndTime = eventSubscribeEntity.EndTime;
                }
            }
            this.RaiseVisibileItemChecked();
        }

        /// <summary>
        /// Wraps a loaded entity in a tree row view model, used when child rows are built in
        /// NodeExpand.
        /// </summary>
        private ShareDevTreeItemViewModel CreateShareItem(ShareDevEntity p)
        {
            return new ShareDevTreeItemViewModel(p);
        }
    }
}
