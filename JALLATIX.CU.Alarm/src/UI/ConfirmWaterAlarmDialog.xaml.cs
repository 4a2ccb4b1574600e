/*
 * Builds a dialog for confirming or revoking a water alarm. It binds a new
 * ConfirmWaterAlarmDialogViewModel holding the chosen alarm item, focuses the description box, and
 * takes the label text and window title from language resources according to the open tag.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.EIVS.CoreService.Services;


namespace JALLATIX.CU.Alarm.UI
{
    public partial class ConfirmWaterAlarmDialog :BaseWindow,IConfirmDialog
    {
        private ConfirmWaterAlarmDialogViewModel comWaterAlarmDialogViewModel = new ConfirmWaterAlarmDialogViewModel();
        public ConfirmWaterAlarmDialog(WaterAlarmInfoItemViewModel selectWaterAlarm, string openTag)
        {
            InitializeComponent();
            comWaterAlarmDialogViewModel.SelectWaterAlarmInfoItem = selectWaterAlarm;
            this.DataContext = comWaterAlarmDialogViewModel;
            textBoxDes.Focus();
            // Any tag other than "Confirm" or "Revoke" leaves the label and title as the XAML
            // defines them.
            if (openTag == "Confirm")
            {
                lblDiscrption.Content = ResourcesService.FindLanguageResource("ConfirmDesc");
                this.Title = ResourcesService.FindLanguageResource("ConfirmAlarmPage");
            }
            else if (openTag == "Revoke")
            {
                lblDiscrption.Content = ResourcesService.FindLanguageResource("RevokeDesc");
                this.Title = ResourcesService.FindLanguageResource("RevokeAlarmPage");
            }
        }
    }
}
