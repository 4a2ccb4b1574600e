/*
 * Backs the right-hand panel of a water alarm history screen. It holds the search filters (a set
 * of alarm statuses, a time window and an operator scope) and pages query results from
 * WaterAlarmHistoryBusiness into WaterAlarmInfoList. It also lets the user confirm or revoke a
 * single alarm that is not yet confirmed. The camera selection comes from the device tree of the
 * CtrlWaterAlarmHistoryLeft passed in. A search rebuilds the query condition from the current
 * filters, stores it in CurrentCondition and loads the first page; later PageChanged calls reuse
 * that stored condition. The page counters are derived from the row total the business call
 * reports.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using JALLATIX.CU.Alarm.UI;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;


namespace JALLATIX.CU.Alarm.ViewModel
{
    public class WaterAlarmHistoryRightViewModel : IVSViewModelBase
    {
        /// <summary>
        /// Rows per page. It sets the first-page range, the page-count ceiling division and the
        /// item count of each full page.
        /// </summary>
        public const uint PAGESIZE = 30;

        private readonly CtrlWaterAlarmHistoryLeft _alarmHisLeft;
        /// <summary>
        /// Query field names are read by position: index 0 is status, 1 start time, 2 end time, 3
        /// operator scope, 4 camera codes and 5 user domain. Reordering this list changes what each
        /// Set* method sends.
        /// </summary>
        private readonly List<string> Field = new List<string>() { "WatermarkAlarmStatus", "FromTime", "ToTime", 
                                                                     "UserNameType","CameraCode","UserIDDomainCode"};
        private readonly WaterAlarmHistoryBusiness waterAlarmHistoryBusiness = new WaterAlarmHistoryBusiness();
        /// <summary>
        /// Backing field for SelectedAlarmStatusValue. It keeps the last computed code, so a
        /// display string that matches no case returns the previous value.
        /// </summary>
        private string selectedAlarmStatusValue = string.Empty;

        public WaterAlarmHistoryRightViewModel(CtrlWaterAlarmHistoryLeft alarmHisLeft)
        {
            // The left control supplies the selected cameras that SetAlarmInCode and
            // SearchWaterAlarmList read.
            _alarmHisLeft = alarmHisLeft;
            WaterAlarmInfoList = new ObservableCollection<WaterAlarmInfoItemViewModel>();

            // Both lists must exist before ResetSearchCondition runs, because it clears
            // AlarmStatusList check marks and picks WaterOperatorList[0].
            InitAlarmStatusCondition();
            InitWaterOperatorList();
            ResetSearchCondition();
        }

        /// <summary>
        /// Number of rows shown on the current page. CurrentPageNo's setter sets it, and
        /// SearchWaterAlarmHis then overwrites it with the count actually returned.
        /// </summary>
        public uint CurrentItemNo
        {
            get { return Get(() => CurrentItemNo); }
            set { Set(() => CurrentItemNo, value); }
        }

        public uint CurrentPageNo
        {
            get { return Get(() => CurrentPageNo); }
            set
            {
                Set(() => CurrentPageNo, value);
                // Derives CurrentItemNo from the page: the last page holds the remainder and other
                // pages hold a full PAGESIZE. Example: 65 items give 3 pages, so page 3 gets 65 -
                // 2*30 = 5 while pages 1 and 2 get 30. This relies on TotleItemNo and TotlePageNo
                // being set before the page number.
                if (TotlePageNo == 0)
                {
                    CurrentItemNo = 0;
                }
                else if (CurrentPageNo == TotlePageNo)
                {
                    CurrentItemNo = TotleItemNo - (CurrentPageNo - 1) * PAGESIZE;
                }
                else if (TotlePageNo == 0)
                {
                    CurrentItemNo = 0;
                }
                else
                {
                    CurrentItemNo = PAGESIZE;
                }
            }
        }

        public uint TotleItemNo
        {
            get { return Get(() => TotleItemNo); }
            set
            {
                Set(() => TotleItemNo, value);
                // Ceiling division: 65 items give 2 + 1 = 3 pages, 60 give exactly 2, and 0 give
                // 0.
                TotlePageNo = (TotleItemNo % PAGESIZE == 0) ? (TotleItemNo / PAGESIZE) : ((TotleItemNo / PAGESIZE) + 1);
            }
        }

        public uint TotlePageNo
        {
            get { return Get(() => TotlePageNo); }
            set { Set(() => TotlePageNo, value); }
        }

        public System.Windows.Input.ICommand AlarmStatusClickCommand
        {
            get
            {
                return new DelegateCommand(AlarmStatusClick);
            }
        }

        public System.Windows.Input.ICommand SelectOpraterCommand
        {
            get
            {
                return new DelegateCommand(SelectOprater);
            }
        }

        public System.Windows.Input.ICommand SelectAllCommand
        {
            get
            {
                return new DelegateCommand(SelectAllAlarmInfo);
            }
        }

        public System.Windows.Input.ICommand SearchCommand
        {
            get
            {
                return new DelegateCommand(SearchWaterAlarmList);
            }
        }

        public System.Windows.Input.ICommand ResetCommand
        {
            get
            {
                return new DelegateCommand(ResetSearchCondition);
            }
        }

        public System.Windows.Input.ICommand ConfirmCommand
        {
            get
            {
                // Confirm and Revoke share CanConfirmWaterAlarm, so both are enabled only for an
                // unconfirmed alarm.
                return new DelegateCommand(ConfirmWaterAlarm, CanConfirmWaterAlarm);
            }
        }

        public System.Windows.Input.ICommand RevokeCommand
        {
            get
            {
                return new DelegateCommand(RevokeWaterAlarm, CanConfirmWaterAlarm);
            }
        }


        public ObservableCollection<AlarmHistoryGenericViewModel> AlarmStatusList
        {
            get { return Get(() => AlarmStatusList); }
            set { Set(() => AlarmStatusList, value); }
        }

        public string SelectedAlarmStatusDisplay
        {
            get { return Get(() => SelectedAlarmStatusDisplay); }
            set { Set(() => SelectedAlarmStatusDisplay, value); }
        }

        public string SelectedAlarmStatusValue
        {
            get
            {
                // Maps the checked statuses to one code. The single codes are 1 unconfirmed, 2
                // confirmed and 4 revoked (see InitAlarmStatusCondition). Each combined code
                // equals the sum of its parts: all three is 7, 1+2 is 3, 1+4 is 5, and the
                // remaining pair 2+4 is 6.
                if ("BlankItem".FindResource() == SelectedAlarmStatusDisplay)
                    selectedAlarmStatusValue = "7";
                else
                {
                    // The display text is the comma-joined status names from SetSearchCondition. A
                    // single name is looked up in AlarmStatusList to get its code.
                    var tempSelectStatus = SelectedAlarmStatusDisplay.Split(',');
                    if (tempSelectStatus.Count() == 1)
                    {
                        var resultList = AlarmStatusList.FirstOrDefault(p => tempSelectStatus[0] == p.DisPlay);
                        if (resultList != null)
                            selectedAlarmStatusValue = resultList.Value;
                    }
                    else if (tempSelectStatus.Count() == 2)
                    {
                        // Indices 1, 2 and 3 rely on the fill order in InitAlarmStatusCondition:
                        // unconfirmed, confirmed, revoked.
                        if (tempSelectStatus.Contains(AlarmStatusList[1].DisPlay) &&
                            tempSelectStatus.Contains(AlarmStatusList[2].DisPlay))
                        {
                            selectedAlarmStatusValue = "3";
                        }
                        else if (tempSelectStatus.Contains(AlarmStatusList[1].DisPlay) &&
                                 tempSelectStatus.Contains(AlarmStatusList[3].DisPlay))
                        {
                            selectedAlarmStatusValue = "5";
                        }
                        else
                        {
                            selectedAlarmStatusValue = "6";
                        }
                    }
                }
                return selectedAlarmStatusValue;
            }
        }

        public DateTime StartTime
        {
            get { return Get(() => StartTime); }
            set
            {
                Set(() => StartTime, value);

                // A start exactly at today's midnight is moved 1 ms later. The nested set
                // re-enters this setter, but the value no longer matches midnight, so it stops
                // after one step.
                if (StartTime == DateTime.Now.Date)
                    StartTime = StartTime.AddMilliseconds(1);

                // Keeps the window to at most 30 whole days by pulling start to 30 days before the
                // end date's midnight. Example: end on day 40 at 15:00 with start on day 1 moves
                // start to day 10 at 00:00. The re-entered setter then sees 30 days and does not
                // repeat.
                if ((EndTime - StartTime).Days > 30)
                {
                    MessageBoxDialog.ShowMessage("BegionEndTimeSpanArrange".FindResource(), "", false);
                    StartTime = EndTime.Date.AddDays(-30);

                }
            }
        }

        public DateTime EndTime
        {
            get { return Get(() => EndTime); }
            set
            {
                Set(() => EndTime, value);

                // Same one-millisecond shift as StartTime applies for a value at today's midnight.
                if (EndTime == DateTime.Now.Date)
                    EndTime = EndTime.AddMilliseconds(1);
                // Clamps the end to 30 days after the start's midnight, but only when the start is
                // before today.
                if ((EndTime - StartTime).Days > 30 && StartTime < DateTime.Now.Date)
                {
                    MessageBoxDialog.ShowMessage("BegionEndTimeSpanArrange".FindResource(), "Hint", false);
                    EndTime = StartTime.Date.AddDays(30);
                }
            }
        }

        public List<WaterAlarmOperator> WaterOperatorList
        {
            get { return Get(() => WaterOperatorList); }
            set { Set(() => WaterOperatorList, value); }
        }

        public WaterAlarmOperator WaterAlarmOperator
        {
            get { return Get(() => WaterAlarmOperator); }
            set { Set(() => WaterAlarmOperator, value); }
        }

        public WaterAlarmInfoItemViewModel SelectWaterAlarmItem
        {
            get { return Get(() => SelectWaterAlarmItem); }
            set { Set(() => SelectWaterAlarmItem, value); }
        }

        public ObservableCollection<WaterAlarmInfoItemViewModel> WaterAlarmInfoList
        {
            get { return Get(() => WaterAlarmInfoList); }
            set { Set(() => WaterAlarmInfoList, value); }
        }

        public bool SelectAll
        {
            get { return Get(() => SelectAll); }
            set { Set(() => SelectAll, value); }
        }

        /// <summary>
        /// Filters of the last search. PageChanged reuses them, so paging ignores filter edits made
        /// after Search.
        /// </summary>
        private QueryCondition CurrentCondition { get; set; }

        /// <summary>
        /// Runs per row check change. SelectAll becomes true only when no row is unchecked, which
        /// also holds for an empty list.
        /// </summary>
        public void AlarmIsSelectedChanged(object row, object value)
        {
            WaterAlarmInfoItemViewModel tempitemModel = row as WaterAlarmInfoItemViewModel;
            if (tempitemModel == null) return;
            tempitemModel.IsChecked = (bool)value;

            SelectAll = !this.WaterAlarmInfoList.Any(n => (n.IsChecked == false));
        }

        /// <summary>
        /// 弹出方式告警确认
        /// </summary>
        private void ConfirmWaterAlarm()
        {
            try
            {
                // Nothing happens when no row is selected.
                if (null != SelectWaterAlarmItem)
                {
                    var confirmWaterAlarmDialog = new ConfirmWaterAlarmDialog(SelectWaterAlarmItem, "Confirm");
                    var dialogResult = confirmWaterAlarmDialog.ShowDialog();
                    // ShowDialog returns a nullable bool; null or false means the user did not
                    // confirm, and nothing is sent.
                    if (dialogResult == null || dialogResult == false)
                    {
                        return;
                    }

                    // OperateInfo is read before the business call so it can be put back on the
                    // entity afterwards.
                    string operatorInfo = SelectWaterAlarmItem.WaterAlarmInfo.OperateInfo;
                    // The operation time is sent as a UTC timestamp in yyyyMMddHHmmss. After the
                    // call it is replaced by local time in general format for display.
                    SelectWaterAlarmItem.WaterAlarmInfo.OperateTime = DateTime.Now.ToUniversalTime().ToString("yyyyMMddHHmmss");
                    waterAlarmHistoryBusiness.ConfirmWaterAlarmInfo(SelectWaterAlarmItem.WaterAlarmInfo);
                    var tempDeviceAlarm = SelectWaterAlarmItem.WaterAlarmInfo;
                    // Clearing WaterAlarmInfo and then assigning the updated entity gives the
                    // property two different values in turn. Bindings on the item therefore see a
                    // change even though the same entity object returns.
                    SelectWaterAlarmItem.WaterAlarmInfo = null;
                    // Status, operator and display time are updated only after the business call
                    // returns without throwing.
                    tempDeviceAlarm.AlarmStatus = WaterAlarmStatus.WaterAlarmHasConfirm;
                    tempDeviceAlarm.OperateInfo = operatorInfo;
                    tempDeviceAlarm.Operator = SingletonObj.LoginInfo.LoginName;
                    tempDeviceAlarm.OperateTime = DateTime.Now.ToString("G");
                    SelectWaterAlarmItem.WaterAlarmInfo = tempDeviceAlarm;
                }
            }
            catch (IVSException ex)
            {
                // Service errors are shown to the user.
                MessageBoxDialog.ShowIVSException(ex);
            }
            catch (Exception ex)
            {
                // Any other exception is only logged with its stack trace, and the row stays as it
                // was.
                LogService.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// 弹出方式取消告警
        /// </summary>
        private void RevokeWaterAlarm()
        {
            try
            {
                // Same flow as ConfirmWaterAlarm, with the dialog in "Revoke" mode and the status
                // set to revoked.
                if (null != SelectWaterAlarmItem)
                {
                    var revokeWaterAlarmDialog = new ConfirmWaterAlarmDialog(SelectWaterAlarmItem, "Revoke");
                    var dialogResult = revokeWaterAlarmDialog.ShowDialog();
                    if (dialogResult == null || dialogResult == false)
                    {
                        return;
                    }
                    string operatorInfo = SelectWaterAlarmItem.WaterAlarmInfo.OperateInfo;
                    SelectWaterAlarmItem.WaterAlarmInfo.OperateTime = DateTime.Now.ToUniversalTime().ToString("yyyyMMddHHmmss");
                    waterAlarmHistoryBusiness.RevokeWaterAlarmInfo(SelectWaterAlarmItem.WaterAlarmInfo);
                    WatermarkAlarmInfoEntity tempDeviceAlarm = SelectWaterAlarmItem.WaterAlarmInfo;
                    SelectWaterAlarmItem.WaterAlarmInfo = null;
                    tempDeviceAlarm.AlarmStatus = WaterAlarmStatus.WaterAlarmRevoke;
                    tempDeviceAlarm.OperateInfo = operatorInfo;
                    tempDeviceAlarm.Operator = SingletonObj.LoginInfo.LoginName;
                    tempDeviceAlarm.OperateTime = DateTime.Now.ToString("G");
                    SelectWaterAlarmItem.WaterAlarmInfo = tempDeviceAlarm;
                }
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
            catch (Exception ex)
            {
                LogService.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Also serves as RevokeCommand's can-execute check. It requires a selected alarm that has
        /// a camera code and a not-confirmed status.
        /// </summary>
        public bool CanConfirmWaterAlarm(object o)
        {
            if (SelectWaterAlarmItem == null || SelectWaterAlarmItem.WaterAlarmInfo == null ||
                null == SelectWaterAlarmItem.WaterAlarmInfo.CameraCode)
            {
                return false;
            }
            if (SelectWaterAlarmItem.WaterAlarmInfo.AlarmStatus == WaterAlarmStatus.WaterAlarmNotConfirm)
            {
                return true;
            }
            else
                return false;
        }

        private void InitAlarmStatusCondition()
        {
            // The "all" node has an empty value and the three status nodes as children. The flat
            // list holds all four in this order, and SelectedAlarmStatusValue indexes it by
            // position.
            AlarmStatusList = new ObservableCollection<AlarmHistoryGenericViewModel>();
            var allItemNode = new AlarmHistoryGenericViewModel("BlankItem".FindResource(), string.Empty);
            var noConfirmNode = new AlarmHistoryGenericViewModel("WaterAlarmStatus.WaterAlarmNotConfirm".FindResource(), "1");
            var confirmNode = new AlarmHistoryGenericViewModel("WaterAlarmStatus.WaterAlarmHasConfirm".FindResource(), "2");
            var revokeNode = new AlarmHistoryGenericViewModel("WaterAlarmStatus.WaterAlarmRevoke".FindResource(), "4");
            allItemNode.Children.Add(noConfirmNode);
            allItemNode.Children.Add(confirmNode);
            allItemNode.Children.Add(revokeNode);
            AlarmStatusList.Add(allItemNode);
            AlarmStatusList.Add(noConfirmNode);
            AlarmStatusList.Add(confirmNode);
            AlarmStatusList.Add(revokeNode);
        }

        private void SetStartTime(ref QueryCondition queryCondition)
        {
            // The start time, converted through ToDstUtcTime with true and formatted as
            // yyyyMMddHHmmss, becomes the FromTime field.
            string startTime = StartTime.ToDstUtcTime(true).ToString("yyyyMMddHHmmss");
            if (!string.IsNullOrEmpty(startTime))
            {
                queryCondition.QueryFieldList.Add(GetField(Field[1], startTime));
            }
        }

        private void SetEndTime(ref QueryCondition queryCondition)
        {
            string endTimeString = EndTime.ToDstUtcTime(false).ToString("yyyyMMddHHmmss");
            if (!string.IsNullOrEmpty(endTimeString))
            {
                queryCondition.QueryFieldList.Add(GetField(Field[2], endTimeString));
            }
        }

        private void SetCofirmOperator(ref QueryCondition queryCondition)
        {
            // "0" limits results to the logged-in user and "1" covers all users (see
            // InitWaterOperatorList).
            string tempLogicOper = WaterAlarmOperator.Value;
            if (!string.IsNullOrEmpty(tempLogicOper))
                queryCondition.QueryFieldList.Add(GetField(Field[3], tempLogicOper));
        }

        private void SetAlarmStatus(ref QueryCondition queryCondition)
        {
            // "7" is sent when the all entry is selected.
            string waterAlarmStatus = SelectedAlarmStatusValue;
            if (!string.IsNullOrEmpty(waterAlarmStatus))
            {
                queryCondition.QueryFieldList.Add(GetField(Field[0], waterAlarmStatus));
            }
        }

        private void SetAlarmInCode(ref QueryCondition queryCondition)
        {
            // Duplicate camera codes are removed before AlarmUtil merges them into one field
            // value. The field is added only when that value is non-empty.
            ObservableCollection<string> videoInChanIdList = new ObservableCollection<string>();
            videoInChanIdList.AddRange(
                _alarmHisLeft.deviceTreeView.ViewModel.SelectedCameras.Select(n => n.CameraCode));
            string cameraIDList = AlarmUtil.Instance.GetHisFieldDetailValue(videoInChanIdList.Distinct(),
                                                                            string.Empty);
            if (!string.IsNullOrEmpty(cameraIDList))
            {
                queryCondition.QueryFieldList.Add(GetField(Field[4], cameraIDList));
            }
        }

        private void SetUserDomainCode(ref QueryCondition queryCondition)
        {
            // Limits results to the current user's domain.
            string tempDomainCode = Common.Utils.Utils.CurrentDomainEntity.DomainCode;
            if (!string.IsNullOrEmpty(tempDomainCode))
            {
                queryCondition.QueryFieldList.Add(GetField(Field[5], tempDomainCode));
            }
        }

        private void SelectOprater()
        {
        }

        private void SelectAllAlarmInfo()
        {
            // Copies the header checkbox state to every row.
            foreach (var tempWaterAlarminfoItem in WaterAlarmInfoList)
            {
                tempWaterAlarminfoItem.IsChecked = SelectAll;
            }
        }

        private void ResetSearchCondition()
        {
            // Defaults are all statuses, the last three days up to now, and the all-users operator
            // at index 0.
            SelectedAlarmStatusDisplay = "BlankItem".FindResource();
            AlarmStatusList.ForEach(p => p.IsChecked = false);
            // StartTime is set before EndTime, so StartTime's 30-day check runs against the
            // previous end.
            StartTime = DateTime.Now.AddDays(-3);
            EndTime = DateTime.Now;
            WaterAlarmOperator = WaterOperatorList[0];
        }

        private void SearchWaterAlarmList()
        {
            var tempDeviceCodeList =
                _alarmHisLeft.deviceTreeView.ViewModel.SelectedCameras.Select(n => n.CameraCode).ToList();
            // At most 30 cameras are allowed per search; the check runs before any query.
            if (tempDeviceCodeList.Count > 30)
            {
                MessageBoxDialog.ShowMessage("MaxDevHistorySearch".FindResource(), "Hint".FindResource());
                return;
            }
            List<string> domainList = new List<string>();
            tempDeviceCodeList.ForEach(n =>
                {
                    // The domain is the part after the last '#' of a camera code, e.g. "c1#dA"
                    // yields "dA". A code without '#' counts as its own domain, and codes from
                    // more than one domain are rejected.
                    var tempValueSplit = n.Split('#');
                    domainList.Add(tempValueSplit[tempValueSplit.Length - 1]);
                });
            if (domainList.Distinct().Count() > 1)
            {
                MessageBoxDialog.ShowMessage("SupportSingleDomainSearch".FindResource(), "Hint".FindResource());
                return;
            }

            try
            {
                // A start later than the end is refused, and start is snapped to the end's
                // midnight for the next attempt.
                if (DateTime.Compare(StartTime, EndTime) > 0)
                {
                    MessageBoxDialog.ShowMessage("BeginTimeLessThanEndTime".FindResource(), "Hint", false);
                    StartTime = EndTime.Date;
                    return;
                }
                // Builds a fresh condition from the current filters and requests rows 1 to 30.
                var tempPageInfo = SetPageInfo(PAGESIZE);
                SearchWaterAlarmHis(tempPageInfo);
                // Setting the page again recomputes CurrentItemNo through the CurrentPageNo
                // setter.
                CurrentPageNo = WaterAlarmInfoList.Any() ? (uint)1 : (uint)0;

            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
            catch (Exception ex)
            {
                LogService.Error(ex.Message + ex.StackTrace);
            }
        }

        private void SearchWaterAlarmHis(PageInfo pageInfo)
        {
            // Rows are replaced, not appended.
            WaterAlarmInfoList.Clear();
            // pageInfo is passed by ref, and its RealNum is read afterwards as the total number of
            // matching rows.
            var waterAlarmList = waterAlarmHistoryBusiness.SearchWaterAlarmInfoList(ref pageInfo);
            waterAlarmList.ForEach(p =>
                {
                    WaterAlarmInfoList.Add(new WaterAlarmInfoItemViewModel() { WaterAlarmInfo = p });
                });
            TotleItemNo = pageInfo.RealNum;
            // Same ceiling division as TotleItemNo's setter, so the result does not change.
            TotlePageNo = (TotleItemNo / pageInfo.PageSize) + (TotleItemNo % pageInfo.PageSize == 0 ? (uint)0 : (uint)1);
            // Page 0 means no results. An existing nonzero page is kept, so the page chosen in
            // PageChanged stays.
            if (pageInfo.RealNum == 0)
                CurrentPageNo = 0;
            else if (CurrentPageNo == 0)
                CurrentPageNo = 1;
            // The number of rows actually returned overrides the count derived in CurrentPageNo's
            // setter.
            CurrentItemNo = (uint)waterAlarmList.Count;
        }

        /// <summary>
        /// 获取QueryField
        /// </summary>
        /// <param name="fieldName">字段名称</param>
        /// <param name="value">值</param>
        /// <returns>QueryField对象</returns>
        private QueryField GetField(string fieldName, string value)
        {
            // Every field built here uses exact matching.
            return new QueryField
            {
                Field = fieldName,
                QueryType = QueryType.Exact,
                Value = value
            };
        }

        private void AlarmStatusClick()
        {
            // Rebuilds the status display text from the checked entries.
            SetSearchCondition("SelectedAlarmStatusDisplay", "BlankItem".FindResource(), AlarmStatusList);
        }

        private void SetSearchCondition(string propertyName, string selectedAllName,
            ObservableCollection<AlarmHistoryGenericViewModel> list)
        {
            // The target property is found by name through reflection and set to an empty string
            // first.
            var selectedObject = list.Where(p => p.IsChecked == true).ToList();
            var property = GetType().GetProperties().FirstOrDefault(p => p.Name == propertyName);
            if (property != null)
            {
                property.SetValue(this, string.Empty, null);
                // When every entry or none is checked, the all text is shown; otherwise AlarmUtil
                // merges the DisPlay values of the checked entries. Because the list includes the
                // all node, all four entries must be checked for the first case.
                if (selectedObject.Count() == list.Count() || !selectedObject.Any())
                {
                    property.SetValue(this, selectedAllName, null);
                }
                else
                {
                    property.SetValue(this, AlarmUtil.Instance.GetMergeHeader(selectedObject.ToList(), "DisPlay"), null);
                }
            }
        }

        private void InitWaterOperatorList()
        {
            // Value "0" is the current login and "1" is all users. The all-users entry is inserted
            // first, so ResetSearchCondition picks it.
            var tempWaterAlarmOperator = new WaterAlarmOperator()
            {
                DisplayText = SingletonObj.LoginInfo.LoginName,
                Value = "0"
            };
            var tempWaterAlarmAllOperator = new WaterAlarmOperator()
            {
                DisplayText = "WaterAlarmAllUser".FindResource(),
                Value = "1"
            };
            WaterOperatorList = new List<WaterAlarmOperator>();
            WaterOperatorList.Insert(0, tempWaterAlarmAllOperator);
            WaterOperatorList.Insert(1, tempWaterAlarmOperator);
        }

        private void GetCondition()
        {
            // The order of the Set* calls sets the order of entries in QueryFieldList.
            var queryCondition = new QueryCondition();
            SetStartTime(ref queryCondition);
            SetEndTime(ref queryCondition);
            SetCofirmOperator(ref queryCondition);
            SetAlarmStatus(ref queryCondition);
            SetAlarmInCode(ref queryCondition);
            SetUserDomainCode(ref queryCondition);
            CurrentCondition = queryCondition;
        }

        /// <summary>
        /// Always requests the first page, from 1 to toIndex. It also rebuilds CurrentCondition as
        /// a side effect.
        /// </summary>
        private PageInfo SetPageInfo(uint toIndex)
        {
            var pageInfo = new PageInfo();
            pageInfo.FromIndex = 1;
            pageInfo.ToIndex = toIndex;
            GetCondition();
            pageInfo.QueryCondition = CurrentCondition;
            return pageInfo;
        }

        /// <summary>
        /// pageNo must be at least 1, and it is stored before the range is computed. Example: with
        /// 65 items, page 3 requests 61 to 65 and page 2 requests 31 to 60.
        /// </summary>
        internal void PageChanged(uint pageNo)
        {
            try
            {
                CurrentPageNo = pageNo;
                var tempPageInfo = new PageInfo
                {
                    FromIndex = (CurrentPageNo - 1) * PAGESIZE + 1,
                    ToIndex =
                        CurrentPageNo * PAGESIZE > TotleItemNo
                            ? TotleItemNo
                            : pageNo * PAGESIZE,
                    QueryCondition = CurrentCondition
                };
                SearchWaterAlarmHis(tempPageInfo);
                // The selection is cleared because its item was removed with the previous page.
                SelectWaterAlarmItem = null;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
            catch (Exception ex)
            {
                LogService.Error(ex.Message + ex.StackTrace);
            }
        }
    }
}
