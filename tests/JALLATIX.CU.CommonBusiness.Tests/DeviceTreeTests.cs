using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using Xunit;

namespace JALLATIX.CU.CommonBusiness.Tests
{
    public class DeviceTreeTests
    {
        [Fact]
        public void CachedGroups_AreSortedByCodeAndFoundByCode()
        {
            DeviceTreeBusiness.DeviceGroupList.Clear();
            DeviceTreeBusiness.AddDeviceGroups(new[] { "D#3", "D#1", "D#2" }.Select(c => new DeviceGroupEntity { GroupCode = c }));

            Assert.Equal(new[] { "D#1", "D#2", "D#3" }, DeviceTreeBusiness.DeviceGroupList.Select(g => g.GroupCode));
            Assert.Same(DeviceTreeBusiness.DeviceGroupList[1], DeviceTreeBusiness.GetDeviceGroup("D#2"));
            Assert.Null(DeviceTreeBusiness.GetDeviceGroup("D#4"));
        }

        [Fact]
        public void AlarmTree_ShowsLocalChannelsOfItsTypeAndGroup()
        {
            DeviceTreeBusiness.AlarmDevList.Clear();
            DeviceTreeBusiness.AlarmDevList.AddRange(new[]
            {
                new AlarmDevEntity { DevCode = "ipc", ChannelType = ChannelTypeEnum.IPCDev, SourceGroupID = "g1" },
                new AlarmDevEntity { DevCode = "in", ChannelType = ChannelTypeEnum.AlarmInputDev, SourceGroupID = "g1" },
                new AlarmDevEntity { DevCode = "ex", ChannelType = ChannelTypeEnum.IPCDev, SourceGroupID = "g1", IsExDomain = true },
            });
            var tree = new AlarmDeviceTreeBusiness(IVSDeviceType.VideoIn);
            var loaded = new List<AlarmDevEntity>();
            tree.DeviceLoaded += loaded.AddRange;

            tree.LoadInfo();
            Assert.Equal(new[] { "ipc" }, loaded.Select(d => d.DevCode));
            var byGroup = Task.Run(() => tree.GetDevicesFromGroup("g1").Select(d => d.DevCode).ToList());
            Assert.True(byGroup.Wait(2000));
            Assert.Equal(new[] { "ipc" }, byGroup.Result);
        }

        [Fact]
        public void LocalAlarmInputTree_ListsTheInputsAlone()
        {
            DeviceTreeBusiness.AlarmDevList.Clear();
            DeviceTreeBusiness.AlarmDevList.AddRange(new[]
            {
                new AlarmDevEntity { DevCode = "in", ChannelType = ChannelTypeEnum.AlarmInputDev },
                new AlarmDevEntity { DevCode = "out", ChannelType = ChannelTypeEnum.AlarmOutputDev },
                new AlarmDevEntity { DevCode = "sub", ChannelType = ChannelTypeEnum.ExternAlarmDevice },
            });
            DeviceTreeBusiness.AddExtenalAlarmDevices();
            var tree = new AlarmDeviceTreeBusiness(IVSDeviceType.AlarmInput);
            var loaded = new List<AlarmDevEntity>();
            tree.DeviceLoaded += loaded.AddRange;

            tree.LoadInfo();
            Assert.Equal(new[] { "in" }, loaded.Select(d => d.DevCode));
        }

        [Fact]
        public void CameraTree_GivesLocalCamerasThatAreNotShadows()
        {
            DeviceTreeBusiness.CameraList.Clear();
            DeviceTreeBusiness.CameraList.AddRange(new[]
            {
                new VideoInChanInfo { CameraCode = "local", IsShadowDev = "0" },
                new VideoInChanInfo { CameraCode = "ex", IsShadowDev = "0", IsExDomain = true },
                new VideoInChanInfo { CameraCode = "shadow", IsShadowDev = "1" },
            });

            Assert.Equal(new[] { "local" }, new CameraDeviceTreeBusiness().GetDevices().First().Select(c => c.CameraCode));
            DeviceTreeBusiness.CameraList.Clear();
        }

        [Fact]
        public void ExternalAlarmTree_ListsTheCachedExternalAlarmDevices()
        {
            DeviceTreeBusiness.AlarmDevList.Clear();
            DeviceTreeBusiness.ExtenalAlarmDevList.Clear();
            DeviceTreeBusiness.AlarmDevList.AddRange(new[]
            {
                new AlarmDevEntity { DevCode = "in", ChannelType = ChannelTypeEnum.AlarmInputDev },
                new AlarmDevEntity { DevCode = "sub", ChannelType = ChannelTypeEnum.ExternAlarmDevice },
            });
            DeviceTreeBusiness.AddExtenalAlarmDevices();
            var tree = new ExtenalAlarmDeviceTreeBusiness(IVSDeviceType.ALARMDEVICE);
            var loaded = new List<AlarmDevEntity>();
            tree.DeviceLoaded += loaded.AddRange;

            tree.LoadInfo();
            Assert.Equal(new[] { "sub" }, loaded.Select(d => d.DevCode));
            Assert.True(loaded[0].IsExtenal);
            Assert.Equal(1, DeviceTreeBusiness.ExtenalAlarmTotal);
        }
    }
}
