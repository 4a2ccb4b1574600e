using System;
using System.Collections.Generic;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.User;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>
    /// The tree of alarm devices of one kind (ShowDeviceType): NVR inputs or outputs, else the
    /// platform's alarm devices, or its external alarm devices when IsExtenal is set.
    /// </summary>
    public class DeviceTreeViewModel : DeviceTreeViewModelBase
    {
        private DeviceTreeBusiness business;

        public IVSDeviceType ShowDeviceType { get; set; } = IVSDeviceType.ALARMDEVICE;

        /// <summary>The tree lists the external alarm devices (DeviceTreeBusiness.ExtenalAlarmDevList).</summary>
        public bool IsExtenal { get; set; }

        /// <summary>The device rights of the user the tree is shown for.</summary>
        public List<UserDeviceOpEntity> UserDeviceList { get; set; }

        /// <summary>False keeps the tree as it is: LoadInfo does nothing.</summary>
        public bool IsCanRefresh { get; set; } = true;

        public IEnumerable<DeviceTreeItemBaseViewModel> DevcieItemList => deviceItems;

        public event EventHandler DeviceTreeLoaded
        {
            add { Loaded += value; }
            remove { Loaded -= value; }
        }

        /// <summary>Loads the devices from the client's caches.</summary>
        public void LoadInfo()
        {
            if (!IsCanRefresh) return;
            CleanUp();
            var type = ShowDeviceType;
            Reload(builder =>
            {
                if (type == IVSDeviceType.NVRAlarmIn || type == IVSDeviceType.NVRAlarmOut)
                {
                    var nvr = new NvrIoDeviceTreeBusiness(type);
                    nvr.DeviceLoaded += list => list.ForEach(p => builder.AddDevice(new NvrIoItemViewModel(p)));
                    business = nvr;
                }
                else
                {
                    var alarm = IsExtenal
                        ? new ExtenalAlarmDeviceTreeBusiness(type) : (DeviceTreeBusiness<AlarmDevEntity>)new AlarmDeviceTreeBusiness(type);
                    alarm.DeviceLoaded += list => list.ForEach(p => builder.AddDevice(new AlarmDevItemViewModel(p)));
                    business = alarm;
                }
                business.LoadInfo();
            });
        }

        /// <summary>Makes the view show the nodes' check states again.</summary>
        public void RefreshVisibleStatus()
        {
            foreach (var item in AllItems()) item.RaiseIsCheckedChanged();
        }

        /// <summary>Stops a load in progress.</summary>
        public void CleanUp()
        {
            (business as DeviceTreeBusiness<AlarmDevEntity>)?.Cancel();
            (business as NvrIoDeviceTreeBusiness)?.Cancel();
        }
    }
}
