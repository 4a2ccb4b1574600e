/*
 * Window that shows the details of one alarm history record. The constructor hands the record to
 * AlarmHistoryDetailViewModel and prepares its local preview. The view model can close the window
 * through its CloseAlarmInfoWin event, and closing by any path runs the view model's CleanUp.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.UI
{
    public partial class WinAlarmHistoryDetailInfo : BaseWindow
    {
        public AlarmHistoryDetailViewModel ViewModel
        {
            get
            {
                return DataContext as AlarmHistoryDetailViewModel;
            }
        }

        public WinAlarmHistoryDetailInfo(AlarmHistoryEntity alarmHistory)
        {
            InitializeComponent();
            // Must come before the ViewModel calls below, because ViewModel casts DataContext and
            // would return null until this is set.
            DataContext = new AlarmHistoryDetailViewModel();
            ViewModel.SetAlarmHistoryDetailInfo(alarmHistory);
            ViewModel.CloseAlarmInfoWin += CloseAlarmInfoWin;
            ViewModel.SetSelectAlarmLocalPreviewUrl();
            btnConfirm.Focus();

            Closed += this.WinAlarmHistoryDetailInfo_Closed;
        }

        void WinAlarmHistoryDetailInfo_Closed(object sender, EventArgs e)
        {
            // Runs on every close, whether it comes from the button or from the view model's
            // event.
            ViewModel.CleanUp();
        }

        private void CloseAlarmInfoWin()
        {
            Close();                                            
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
