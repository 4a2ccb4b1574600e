using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Base of the linkage actions that only pick cameras (tree named videoTree, Save/Cancel buttons).
    /// </summary>
    public abstract class CameraActionCfgCtrl : AlarmLinkageConfigBaseCtrl
    {
        readonly Func<object, (Action<List<DevCurtInfo>>, ObservableCollection<string>)?> devsOf;

        /// <param name="devsOf">From the DataContext, its view model's SetDevSelected and DevList; null when it is not this editor's view model.</param>
        protected CameraActionCfgCtrl(Func<object, (Action<List<DevCurtInfo>>, ObservableCollection<string>)?> devsOf)
        {
            this.devsOf = devsOf;
        }

        CameraTreeSuite VideoTree => (CameraTreeSuite)FindName("videoTree");

        public override void SetDataSelf(AlarmLinkageActionEntity data)
        {
            base.SetDataSelf(data);
            if (devsOf(DataContext) is not var (select, codes)) return;
            select(action.DevList);
            ShowCameras(VideoTree, codes);
        }

        public override bool Check()
        {
            return DevsCheck(action.DevList);
        }

        /// <summary>Writes the editor's own settings into action once the cameras are saved.</summary>
        protected virtual void SaveSelf() { }

        protected void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (devsOf(DataContext) == null || GetValidationErrors(false)) return;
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
