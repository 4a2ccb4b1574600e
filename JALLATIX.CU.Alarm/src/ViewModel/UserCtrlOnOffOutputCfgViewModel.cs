/*
 * Holds an output linkage's selected device codes and its linkage time. LinkageTime starts at 60
 * and is limited by its range attribute to 1 through 300. SetDevSelected refills the code list
 * from the given devices.
 */
using JALLATIX.CU.Common.ViewModel;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using JALLATIX.CU.Entity.DTO;
using System.Collections.Generic;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class UserCtrlOnOffOutputCfgViewModel : IVSViewModelBase
    {
        public UserCtrlOnOffOutputCfgViewModel()
        {
            DevList = new ObservableCollection<string>();
            LinkageTime = 60;
        }

        public ObservableCollection<string> DevList
        {
            get { return Get(() => DevList); }
            set { Set(() => DevList, value); }
        }

        [RangeValidation(1, 300, false, "NUMBERIC_RANGE_SIZE")]
        public int LinkageTime
        {
            get { return Get(() => LinkageTime); }
            set { Set(() => LinkageTime, value); }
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
            if (devs == null)
            {
                return;
            }
            else
            {
                foreach (var devCurtInfo in devs)
                {
                    DevList.Add(devCurtInfo.DevCode);
                }
            }
        }        
    }
}
