/*
 * A search screen for alarm history. Search gathers input codes from the left-panel view model,
 * falling back to all codes when none are picked. It adds optional level and type filters, queries
 * the business layer, and refills AlarmHistoryList through the view's StartDataUpdate batch. The
 * level pickers constrain each other through the two range methods. The confirm, revoke, hand-over
 * and help actions are static helpers. They work on the passed entity rather than on this
 * instance's state, and the commands feed them the current selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using JALLATIX.CU.Alarm.UI;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Alarm history search: time span, level range and alarm type over the sources picked in the
    /// left panel (all known sources when none is picked); confirm, revoke, hand over and help of
    /// the selected alarm.
    /// </summary>
    public class AlarmHistoryViewModel : IVSViewModelBase
    {
        /// <summary>
        /// This field supplies the picked alarm-input codes and the fallback list of all codes.
        /// </summary>
        private readonly AlarmHistoryLeftViewModel alarmHisLeft;
        /// <summary>
        /// The full level list, loaded once. The two picker lists are filtered views of it.
        /// </summary>
        private readonly List<AlarmLevelEntity> alarmLevels = new List<AlarmLevelEntity>();

        public AlarmHistoryViewModel(AlarmHistoryLeftViewModel alarmHisLeftVM)
        {
            alarmHisLeft = alarmHisLeftVM;
            AlarmHistoryList = new ObservableCollection<AlarmHistoryItemViewModel>();
            StartTime = DateTime.Now.Date;
            EndTime = DateTime.Now;
            SearchCommand = new DelegateCommand(Search);
            // Each execute lambda reads SelectedAlarmHistory when invoked, not when built. The
            // can-execute predicate keeps these four commands disabled while nothing is selected.
            ConfirmCommand = new DelegateCommand(() => ConfirmOrRevoke(SelectedAlarmHistory.AlarmHisEntity, "Confirm"), o => SelectedAlarmHistory != null);
            RevokeCommand = new DelegateCommand(() => ConfirmOrRevoke(SelectedAlarmHistory.AlarmHisEntity, "Revoke"), o => SelectedAlarmHistory != null);
            AuthorizationCommand = new DelegateCommand(() => Commission(SelectedAlarmHistory.AlarmHisEntity), o => SelectedAlarmHistory != null);
            HelpCommand = new DelegateCommand(() => ShowHelp(SelectedAlarmHistory.AlarmHisEntity), o => SelectedAlarmHistory != null);
            // If loading levels throws, alarmLevels stays empty. If loading alarm types throws,
            // AlarmTypeList stays unset. In both cases the error is shown and construction
            // continues.
            try
            {
                alarmLevels.AddRange(new AlarmLevelBusiness().GetAlarmLevelList());
                AlarmTypeList = CommonAlarmBusiness.GetAllAlarmTypes(new PageInfo());
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
            // Both pickers start out referencing the same list instance. The range methods later
            // assign new filtered lists, so the shared one is never modified.
            AlarmLevelMinList = alarmLevels;
            AlarmLevelMaxList = alarmLevels;
        }

        /// <summary>Set by the view: runs a batch of list changes as one grid update.</summary>
        public System.Action<System.Action> StartDataUpdate { get; set; }

        public ObservableCollection<AlarmHistoryItemViewModel> AlarmHistoryList { get; private set; }

        public AlarmHistoryItemViewModel SelectedAlarmHistory
        {
            get { return Get(() => SelectedAlarmHistory); }
            set { Set(() => SelectedAlarmHistory, value); }
        }

        public DateTime StartTime
        {
            get { return Get(() => StartTime); }
            set { Set(() => StartTime, value); }
        }

        public DateTime EndTime
        {
            get { return Get(() => EndTime); }
            set { Set(() => EndTime, value); }
        }

        public List<AlarmLevelEntity> AlarmLevelMinList
        {
            get { return Get(() => AlarmLevelMinList); }
            set { Set(() => AlarmLevelMinList, value); }
        }

        public List<AlarmLevelEntity> AlarmLevelMaxList
        {
            get { return Get(() => AlarmLevelMaxList); }
            set { Set(() => AlarmLevelMaxList, value); }
        }

        public AlarmLevelEntity AlarmLevelMin
        {
            get { return Get(() => AlarmLevelMin); }
            set { Set(() => AlarmLevelMin, value); }
        }

        public AlarmLevelEntity AlarmLevelMax
        {
            get { return Get(() => AlarmLevelMax); }
            set { Set(() => AlarmLevelMax, value); }
        }

        public List<AlarmTypeEntity> AlarmTypeList
        {
            get { return Get(() => AlarmTypeList); }
            set { Set(() => AlarmTypeList, value); }
        }

        public AlarmTypeEntity SelectedAlarmType
        {
            get { return Get(() => SelectedAlarmType); }
            set { Set(() => SelectedAlarmType, value); }
        }

        public ICommand SearchCommand { get; private set; }

        public ICommand ConfirmCommand { get; private set; }

        public ICommand RevokeCommand { get; private set; }

        public ICommand AuthorizationCommand { get; private set; }

        public ICommand HelpCommand { get; private set; }

        /// <summary>The lower bound offers the levels not above the chosen upper bound.</summary>
        public void SetAlarmLevelMinRange()
        {
            // For example, with level values 1 to 5 and an upper bound of 3, this offers 1, 2 and
            // 3. With no upper bound chosen, it offers all five.
            AlarmLevelMinList = alarmLevels.Where(p => AlarmLevelMax == null || p.Value <= AlarmLevelMax.Value).ToList();
        }

        /// <summary>The upper bound offers the levels not below the chosen lower bound.</summary>
        public void SetAlarmLevelMaxRange()
        {
            // Mirrors the lower-bound case: with a lower bound of 4, this offers 4 and 5.
            AlarmLevelMaxList = alarmLevels.Where(p => AlarmLevelMin == null || p.Value >= AlarmLevelMin.Value).ToList();
        }

        private void Search()
        {
            // The result is keyed by input code, and only its Keys are sent. When nothing is
            // picked, the search covers every known input.
            var codes = alarmHisLeft.GetAlarmInCodeList();
            if (codes.Count == 0) codes = alarmHisLeft.GetAllAlarmInCodeList();
            var pageInfo = new PageInfo { QueryCondition = new QueryCondition() };
            var fields = pageInfo.QueryCondition.QueryFieldList;
            // Both times are converted with ToDstUtcTime and formatted as 14-digit yyyyMMddHHmmss
            // strings. The start and end conversions pass different flags.
            fields.Add(GetField("FromTime", StartTime.ToDstUtcTime(true).ToString("yyyyMMddHHmmss")));
            fields.Add(GetField("ToTime", EndTime.ToDstUtcTime(false).ToString("yyyyMMddHHmmss")));
            fields.Add(GetField("AlarmInCode", AlarmUtil.Instance.GetHisFieldDetailValue(codes.Keys, string.Empty)));
            // Unset level bounds and an unset type add no field, so the search is not filtered on
            // them.
            if (AlarmLevelMin != null) fields.Add(GetField("AlarmLevelValueMin", Convert.ToString(AlarmLevelMin.Value)));
            if (AlarmLevelMax != null) fields.Add(GetField("AlarmLevelValueMax", Convert.ToString(AlarmLevelMax.Value)));
            if (SelectedAlarmType != null) fields.Add(GetField("AlarmType", SelectedAlarmType.AlarmType));
            try
            {
                var alarms = CommonAlarmBusiness.GetAlarmInfos(pageInfo);
                // StartDataUpdate must already be set by the view. The list is cleared and
                // refilled inside one batch, and every result gets a fresh row view model.
                StartDataUpdate(() =>
                {
                    AlarmHistoryList.Clear();
                    alarms.ForEach(p => AlarmHistoryList.Add(new AlarmHistoryItemViewModel(p)));
                });
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        /// <summary>
        /// Every field in these searches uses exact matching.
        /// </summary>
        private static QueryField GetField(string field, string value)
        {
            return new QueryField { Field = field, QueryType = QueryType.Exact, Value = value };
        }

        /// <summary>Asks for the description, then confirms ("Confirm") or revokes ("Revoke") the alarm; true when done.</summary>
        internal static bool ConfirmOrRevoke(AlarmHistoryEntity alarm, string openTag)
        {
            // Anything other than an OK result from the dialog, including null, cancels before any
            // request is sent.
            if (new ConfirmAlarmDialog(alarm, openTag).ShowDialog() != true) return false;
            try
            {
                // The operation time is sent to the server in UTC as yyyyMMddHHmmss. A null note
                // becomes an empty string before escaping.
                var operateTime = DateTime.Now.ToUniversalTime().ToString("yyyyMMddHHmmss");
                // The note goes into the request XML as it is, so its markup characters are escaped.
                var operateInfo = WinAlarmAreaHelpEdit.XmlFormatDenotation(alarm.OperateInfo ?? string.Empty);
                // Any openTag other than "Confirm" takes the revoke path.
                if (openTag == "Confirm")
                    CommonAlarmBusiness.ConfirmAlarm(alarm.AlarmEventId, alarm.AlarmInCode, operateInfo, operateTime);
                else
                    CommonAlarmBusiness.RevokeAlarm(alarm.AlarmEventId, alarm.AlarmInCode, operateInfo, operateTime);
                // The local status, operator and time are updated only after the server call
                // returns without an exception. A failure leaves the entity untouched. The stored
                // time is local time in the "G" format, unlike the UTC string that was sent.
                alarm.AlarmStatus = openTag == "Confirm" ? AlarmStatusEnum.HasConfirm : AlarmStatusEnum.Revoke;
                alarm.Operator = SingletonObj.LoginInfo.LoginName;
                alarm.OperateTime = DateTime.Now.ToString("G");
                return true;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
        }

        /// <summary>Hands the alarm over to the operators picked in WinOperators.</summary>
        internal static void Commission(AlarmHistoryEntity alarm)
        {
            // The operator list is opened with every online status. Cancelling the dialog ends the
            // hand-over without a request.
            var win = new WinOperators(alarm, UserOnLineStatusEnum.ALL);
            if (win.ShowDialog() != true) return;
            try
            {
                CommonAlarmBusiness.CommissionUserList(alarm.AlarmEventId, alarm.AlarmInCode, win.winOperatorsViewModel.SelectedCommissionUserList);
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        /// <summary>
        /// Help text is fetched by input code and alarm type, then shown under the localized "Hint"
        /// title.
        /// </summary>
        internal static void ShowHelp(AlarmHistoryEntity alarm)
        {
            try
            {
                MessageBoxDialog.ShowMessage(CommonAlarmBusiness.GetHelpInfoText(alarm.AlarmInCode, alarm.AlarmType), "Hint".FindResource());
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }
    }
}
