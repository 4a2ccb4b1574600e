/*
 * Keeps the DevCode of each device passed to SetDevSelected in an observable string list that
 * starts empty. The class implements ICameraActionCfgViewModel, so it can be filled the same way
 * as the other camera action view models.
 */
using JALLATIX.CU.Common.ViewModel;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using JALLATIX.CU.Entity.DTO;
using System.Collections.Generic;
using JALLATIX.CU.Alarm.Interface;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class UserCtrlLiveVideoCfgViewModel : IVSViewModelBase, ICameraActionCfgViewModel
    {
        public UserCtrlLiveVideoCfgViewModel()
        {
            DevList = new ObservableCollection<string>();
        }

        public ObservableCollection<string> DevList
        {
            get { return Get(() => DevList); }
            set { Set(() => DevList, value); }
        }

        /// <summary>
        /// 初始化选中的设备列表
        /// </summary>
        /// <param name="devs"></param>
        public void SetDevSelected(List<DevCurtInfo> devs)
        {
            // Each call replaces the previous codes; a null list leaves the list empty, and
            // duplicate codes are kept in the order given.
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
