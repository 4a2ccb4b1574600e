/*
 * Builds the right-hand alarm-history panel. It creates an AlarmHistoryViewModel from the left
 * panel's view model and makes it the DataContext. It also hands the view model a callback, so
 * each action the view model passes in runs between BeginDataUpdate and EndDataUpdate on the alarm
 * grid. When the level dropdowns open, the panel asks the view model to recompute the minimum or
 * maximum alarm level range.
 */
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.EIVS.CoreService.Extensions;
using System;
using System.Windows;
using System.Windows.Controls;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// CtrlAlarmHistroyRight.xaml 的交互逻辑
    /// </summary>
    public partial class CtrlAlarmHistroyRight : BaseUserControl
    {
        private AlarmHistoryViewModel alarmHistoryViewModel;

        public CtrlAlarmHistroyRight(AlarmHistoryLeftViewModel alarmHisLeftVM)
        {
            InitializeComponent();

            alarmHistoryViewModel = new AlarmHistoryViewModel(alarmHisLeftVM);
            this.DataContext = alarmHistoryViewModel;
            // The view model runs its grid-changing code through this delegate, so the grid's
            // update bracket wraps that code.
            alarmHistoryViewModel.StartDataUpdate = StartDataUpdate;

            this.Loaded += CtrlAlarmHistroyRight_Loaded;
        }
        /// <summary>
        /// 右侧显示控件绑定的ViewModel
        /// </summary>
        public AlarmHistoryViewModel ViewModel { get { return alarmHistoryViewModel; } }

        private void CtrlAlarmHistroyRight_Loaded(object sender, RoutedEventArgs e)
        {
           
        }
        /// <summary>
        /// 进入数据刷新状态
        /// </summary>
        /// <param name="action"></param>
        private void StartDataUpdate(System.Action action)
        {
            // A null action is ignored, so the grid gets no empty Begin/End pair.
            if (action == null) return;
            this.Dispatcher.CheckAndInvoke(() =>
            {
                dgAlarmLinkList.BeginDataUpdate();
                action();
                dgAlarmLinkList.EndDataUpdate();
            });
        }

        private void cbAlarmLevelMin_DropDownOpened(object sender, EventArgs e)
        {
            // Casting DataContext rather than using the field skips the call if DataContext has
            // been replaced by another type.
            AlarmHistoryViewModel vmTwoAlarmHistory = this.DataContext as AlarmHistoryViewModel;
            if (vmTwoAlarmHistory != null)
            {
                vmTwoAlarmHistory.SetAlarmLevelMinRange();
            }
        }

        private void cbAlarmLevelMax_DropDownOpened(object sender, EventArgs e)
        {
            AlarmHistoryViewModel vmTwoAlarmHistory = this.DataContext as AlarmHistoryViewModel;
            if (vmTwoAlarmHistory != null)
            {
                vmTwoAlarmHistory.SetAlarmLevelMaxRange();

            }
        }
    }
}
