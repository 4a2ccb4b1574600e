using System.Windows;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Alarm types by device type, category and level, page by page, with the help text of the
    /// selected one and its editor.
    /// </summary>
    public partial class CtrlAlarmType : BaseUserControl
    {
        public CtrlAlarmType()
        {
            InitializeComponent();
            DataContext = new AlarmTypeViewModel();
            ViewModel.SearchAllAlarmTypeInfo();
            ViewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "SelectedRowItem" && ViewModel.SelectedRowItem != null && ViewModel.SearchHelpInfoOfSpecifiedAlarmType())
                    WinAlarmTypeEdit.SetRtf(rtbHelpInfo, ViewModel.ResHelpInfoEntity.HelpInfo);
            };
        }

        public AlarmTypeViewModel ViewModel
        {
            get { return (AlarmTypeViewModel)DataContext; }
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.CurPageNum = 1;
            ViewModel.Search();
        }

        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Reset();
        }

        private void pager_PageChanged(object sender, RoutedPropertyChangedEventArgs<uint> e)
        {
            ViewModel.CurPageNum = e.NewValue;
            if (ViewModel.intSearchFlag == 1)
                ViewModel.Search();
            else
                ViewModel.SearchAllAlarmTypeInfo();
        }

        private void btnEditHelp_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.SelectedRowItem == null || ViewModel.ResHelpInfoEntity == null) return;
            if (new WinAlarmTypeEdit(ViewModel.SelectedRowItem, ViewModel.ResHelpInfoEntity).ShowDialog() == true && ViewModel.SearchHelpInfoOfSpecifiedAlarmType())
                WinAlarmTypeEdit.SetRtf(rtbHelpInfo, ViewModel.ResHelpInfoEntity.HelpInfo);
        }
    }
}
