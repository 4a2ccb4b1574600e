using System.Windows;
using JALLATIX.CU.Alarm.Interface;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Base of the linkage actions that only pick cameras (tree named videoTree, Save/Cancel buttons).
    /// </summary>
    public abstract class CameraActionCfgCtrl : AlarmLinkageConfigBaseCtrl
    {
        CameraTreeSuite VideoTree => (CameraTreeSuite)FindName("videoTree");

        public override void SetDataSelf(AlarmLinkageActionEntity data)
        {
            base.SetDataSelf(data);
            var viewModel = DataContext as ICameraActionCfgViewModel;
            if (viewModel == null) return;
            viewModel.SetDevSelected(action.DevList);
            ShowCameras(VideoTree, viewModel.DevList);
        }

        public override bool Check()
        {
            return DevsCheck(action.DevList);
        }

        /// <summary>Writes the editor's own settings into action once the cameras are saved.</summary>
        protected virtual void SaveSelf() { }

        protected void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (!(DataContext is ICameraActionCfgViewModel) || GetValidationErrors(false)) return;
            var devs = CheckedCameras(VideoTree);
            if (!DevsCheck(devs))
            {
                IsDataSaved = false;
                return;
            }
            action.DevList = devs;
            SaveSelf();
            IsDataSaved = true;
            Visibility = Visibility.Hidden;
        }

        protected void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Hidden;
        }
    }
}
