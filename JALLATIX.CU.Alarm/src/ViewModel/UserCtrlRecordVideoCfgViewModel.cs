/*
 * Backs a record video action: the selected device codes, a recording time that starts at 10 and
 * is range-checked from 5 to 3600, and a check of whether a camera has backup info.
 * HasBackupSetting asks CommonBackupBusiness for the camera's backup record. It reports an
 * IVSException to the user and the debug log before answering false.
 */
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Windows;
using JALLATIX.EIVS.CoreService;
using System.Collections.Generic;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.CU.CommonBusiness;
using System.Windows.Controls;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Alarm.Interface;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class UserCtrlRecordVideoCfgViewModel : IVSViewModelBase, ICameraActionCfgViewModel
    {
        public UserCtrlRecordVideoCfgViewModel()
        {
            DevList = new ObservableCollection<string>();
            RecordVideoTime = 10;
        }

        public ObservableCollection<string> DevList
        {
            get { return Get(() => DevList); }
            set { Set(() => DevList, value); }
        }

        [RangeValidation(5, 3600, false, "NUMBERIC_RANGE_SIZE")]
        public int RecordVideoTime
        {
            get { return Get(() => RecordVideoTime); }
            set { Set(() => RecordVideoTime, value); }
        }

        /// <summary>
        /// 初始化选中的设备列表
        /// </summary>
        /// <param name="devs"></param>
        public void SetDevSelected(List<DevCurtInfo> devs)
        {
            // Each call replaces the previous codes; a null list leaves the list empty, and
            // duplicate codes are kept.
            DevList.Clear();
            if (devs == null) return;
           
            foreach (var devCurtInfo in devs)
            {
                DevList.Add(devCurtInfo.DevCode);
            }
        }

        /// <summary>
        /// Returns true only when GetBackupInfo returns a record; a null result or an IVSException
        /// gives false, and other exception types propagate to the caller.
        /// </summary>
        public bool HasBackupSetting(string cameraCode)
        {
            BackupInfoEntity backupInfo = null;

            try
            {
                backupInfo = CommonBackupBusiness.GetBackupInfo(cameraCode);
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                // The camera code is written into the debug message so the failed lookup can be
                // traced to a specific camera.
                LogService.Debug(string.Format(" Get camera backup info fail. Camera code: {0}", cameraCode));

                return false;
            }

            if (null == backupInfo) return false;

            return true;
        }
    }
}
