/*
 * Supplies external alarm devices for a device tree from the shared alarm cache in
 * DeviceTreeBusiness. LoadDeviceInfo picks the filter from the device type and IsExDomain.
 * GetDevices reads the cache back in batches while alarm loading is in progress. The group lookup
 * always returns an empty sequence.
 */
using System;
using System.Collections.Generic;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.CommonBusiness.TreeView
{
    /// <summary>
    /// 外部报警
    /// </summary>
    public class ExtenalAlarmDeviceTreeBusiness : DeviceTreeBusiness<AlarmDevEntity>
    {
        public ExtenalAlarmDeviceTreeBusiness(IVSDeviceType deviceType)
            : base(deviceType)
        {
        }

        /// <summary>
        /// Input and output types filter on the matching channel type, and any other type leaves
        /// channelType as None, so only the domain rule applies. When IsExDomain is set, devices
        /// from other domains are kept. With no channel type, the predicate stays null.
        /// </summary>
        protected override void LoadDeviceInfo()
        {
            Func<AlarmDevEntity, bool> predicate = null;
            ChannelTypeEnum channelType = ChannelTypeEnum.None;

            if (DeviceType == IVSDeviceType.AlarmInput)
            {
                channelType = ChannelTypeEnum.AlarmInputDev;
            }
            else if (DeviceType == IVSDeviceType.AlarmOutput)
            {
                channelType = ChannelTypeEnum.AlarmOutputDev;
            }
            if (channelType != ChannelTypeEnum.None)
            {
                if (!IsExDomain)
                {
                    predicate = p => p.ChannelType == channelType && !p.IsExDomain;
                }
                else
                {
                    predicate = p => p.ChannelType == channelType ;
                }
            }
            else
            {
                if (!IsExDomain)
                {
                    predicate = p => (!p.IsExDomain);
                }
            }
            LoadCachedList(DeviceTreeBusiness.ExtenalAlarmDevList, () => DeviceTreeBusiness.IsLoadingAlarm, predicate, () => DeviceTreeBusiness.ExtenalAlarmTotal);
        }

        public override IEnumerable<IEnumerable<AlarmDevEntity>> GetDevices()
        {
            return GetDevicesFromCache(DeviceTreeBusiness.ExtenalAlarmDevList, () => { return DeviceTreeBusiness.IsLoadingAlarm; }, null, null);
        }

        public override IEnumerable<AlarmDevEntity> GetDevicesFromGroup(string groupCode)
        {
            return new AlarmDevEntity[] { };
        }
    }
}
