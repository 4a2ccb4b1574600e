/*
 * Right pane of the water alarm history screen. Its view model is built from the left pane
 * control, and pager and grid events from the XAML are routed into that view model.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Alarm.Interface;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// CtrlWaterAlarmHistoryRight.xaml 的交互逻辑
    /// </summary>
    public partial class CtrlWaterAlarmHistoryRight : BaseUserControl, IAlarmHistoryView
    {
        /// <summary>
        /// Created once in the constructor and also set as DataContext; the check-box handler uses
        /// this field, while the page handler re-reads DataContext.
        /// </summary>
        readonly WaterAlarmHistoryRightViewModel waterAlarmHistoryViewModel;

        public CtrlWaterAlarmHistoryRight(CtrlWaterAlarmHistoryLeft waterAlarmHisLeft)
        {
            InitializeComponent();
            waterAlarmHistoryViewModel = new WaterAlarmHistoryRightViewModel(waterAlarmHisLeft);
            this.DataContext = waterAlarmHistoryViewModel;
        }

        public void ShowProgress(bool flag)
        {
        }

        public void SetProgress(double value)
        {
        }


        private void paperControl_PageChanged(object sender, RoutedPropertyChangedEventArgs<uint> e)
        {
            var viewModel = this.DataContext as WaterAlarmHistoryRightViewModel;
            // The as-cast skips the call when DataContext has been cleared or replaced by another
            // type.
            if (viewModel != null) viewModel.PageChanged(e.NewValue);
        }

        private void TableView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only edits to the IsChecked column are forwarded, with the row object and the new
            // value.
            if (e.Column.FieldName == "IsChecked")
            {
                waterAlarmHistoryViewModel.AlarmIsSelectedChanged(e.Row, e.Value);
            }
        }
 
    }
}
