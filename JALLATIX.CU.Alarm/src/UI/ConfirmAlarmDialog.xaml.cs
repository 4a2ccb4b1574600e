/*
 * Opens a dialog that confirms or revokes one alarm history record. The constructor gives the
 * record to a view model created with the window, gives that view model a reference back to the
 * window as its IConfirmDialog, binds it as DataContext, and uses the open tag to choose the
 * localized title and description.
 */
using System.Windows.Controls;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Services;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// ComfirmAlarmDialog.xaml 的交互逻辑
    /// </summary>
    public partial class ConfirmAlarmDialog : BaseWindow, IConfirmDialog
    {
        readonly ConfirmAlarmDialogViewModel comAlarmDialogViewModel = new ConfirmAlarmDialogViewModel();

        public ConfirmAlarmDialog(AlarmHistoryEntity alarmHistoryItem, string openTag)
        {
            InitializeComponent();
            comAlarmDialogViewModel.SelectAlarmHistoryItem.AlarmHisEntity = alarmHistoryItem;
            comAlarmDialogViewModel.confirmDialog = this;
            DataContext = comAlarmDialogViewModel;
            textBoxDes.Focus();

            // The match is exact and case-sensitive. Any tag other than "Confirm" or "Revoke"
            // leaves the label and title as the markup defines them.
            if (openTag == "Confirm")
            {
                lblDiscrption.Content = ResourcesService.FindLanguageResource("ConfirmDesc");
                Title = ResourcesService.FindLanguageResource("ConfirmAlarmPage");//确认报警
            }
            else if (openTag == "Revoke")
            {
                lblDiscrption.Content = ResourcesService.FindLanguageResource("RevokeDesc");
                Title = ResourcesService.FindLanguageResource("RevokeAlarmPage");// 撤销报警 
            }
        }
    }
}
