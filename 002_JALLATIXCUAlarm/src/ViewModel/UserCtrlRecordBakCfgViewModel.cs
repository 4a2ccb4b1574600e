using System.Collections.Generic;
using System.Collections.ObjectModel;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Backup-recording linkage action: the cameras (each needs a backup setting) and the
    /// recording length.
    /// </summary>
    public class UserCtrlRecordBakCfgViewModel : IVSViewModelBase
    {
        public UserCtrlRecordBakCfgViewModel()
        {
            DevList = new ObservableCollection<string>();
            RecordVideoTime = 30;
        }

        public ObservableCollection<string> DevList
        {
            get { return Get(() => DevList); }
            set { Set(() => DevList, value); }
        }

        [RangeValidation(30, 3600, false, "NUMBERIC_RANGE_SIZE")]
        public int RecordVideoTime
        {
            get { return Get(() => RecordVideoTime); }
            set { Set(() => RecordVideoTime, value); }
        }

        public void SetDevSelected(List<DevCurtInfo> devs)
        {
            DevList.Clear();
            if (devs == null) return;
            devs.ForEach(p => DevList.Add(p.DevCode));
        }

        public bool HasBackupSetting(string cameraCode)
        {
            try
            {
                return CommonBackupBusiness.GetBackupInfo(cameraCode) != null;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
        }
    }
}
