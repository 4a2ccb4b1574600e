using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using JALLATIX.CU.CommonBusiness.Device;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonService.Device;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness.TreeView
{
    /// <summary>
    /// The device caches of the client, filled once after login by LoadCache (domains, external
    /// domains, groups, cameras, alarm devices, NVR inputs and outputs, in that order), and the
    /// look-ups over them. The device trees read the lists part by part while they fill. The
    /// external alarm devices are the alarm devices of channel type ExternAlarmDevice (09, the
    /// external alarm sub-devices).
    /// </summary>
    public abstract class DeviceTreeBusiness
    {
        public static readonly List<DomainEntity> IVSDomainList = new List<DomainEntity>();
        public static readonly List<DomainEntity> ExtenalDomainList = new List<DomainEntity>();
        /// <summary>Platform domains, then external ones.</summary>
        public static readonly List<DomainEntity> DomainList = new List<DomainEntity>();
        /// <summary>Sorted by DeviceGroupCodeComparer, for GetDeviceGroup.</summary>
        public static readonly List<DeviceGroupEntity> DeviceGroupList = new List<DeviceGroupEntity>();
        public static readonly List<VideoInChanInfo> CameraList = new List<VideoInChanInfo>();
        public static readonly List<AlarmDevEntity> AlarmDevList = new List<AlarmDevEntity>();
        public static readonly List<AlarmDevEntity> ExtenalAlarmDevList = new List<AlarmDevEntity>();
        public static readonly List<NvrIoEntity> NvrIoList = new List<NvrIoEntity>();
        /// <summary>Why a cache could not be loaded; such a cache stays unfinished.</summary>
        public static readonly IDictionary<ClientDataCacheType, Exception> CachExceptions = new ConcurrentDictionary<ClientDataCacheType, Exception>();
        private static readonly DeviceGroupCodeComparer groupComparer = new DeviceGroupCodeComparer();
        private static volatile ClientDataCacheType cached;

        public static bool IsLoadingAlarm { get; private set; }
        public static bool IsLoadingNvrIo { get; private set; }
        public static int VideoTotal { get; private set; }
        public static int AlarmTotal { get; private set; }
        public static int ExtenalAlarmTotal { get; private set; }

        public DeviceManageSercie DeviceService { get; set; }

        public abstract void LoadInfo();

        public static void LoadCache()
        {
            IsLoadingAlarm = IsLoadingNvrIo = true;
            // The cache holds every device, past MaxLoadCount.
            ServiceBase.IsDeviceFullCached = true;
            var business = new DeviceManageBusiness();
            Load(ClientDataCacheType.Domain, () =>
            {
                IVSDomainList.AddRange(business.GetDomainInfoInTree());
                DomainList.AddRange(IVSDomainList);
            });
            Load(ClientDataCacheType.ExDomain, () =>
            {
                ExtenalDomainList.AddRange(new DevShareBusiness().GetExDomainList().Select(p => p.ToDomainEntity()));
                DomainList.AddRange(ExtenalDomainList);
            });
            Load(ClientDataCacheType.Group, () => AddDeviceGroups(IVSDomainList.SelectMany(business.GetDeviceGroup)));
            Load(ClientDataCacheType.Camera, () => VideoTotal = LoadPages(CameraList, IVSDeviceType.CAMERA));
            Load(ClientDataCacheType.AlarmDev, () =>
            {
                AlarmTotal = LoadPages(AlarmDevList, IVSDeviceType.ALARMDEVICE);
                AddExtenalAlarmDevices();
            });
            IsLoadingAlarm = false;
            foreach (var nvr in CameraList.Where(p => !string.IsNullOrEmpty(p.NVRCode)).Select(p => new { p.DomainCode, p.NVRCode }).Distinct().ToList())
            {
                try
                {
                    NvrIoList.AddRange(DeviceManageSercie.Instance.QueryNvrIo(nvr.DomainCode, nvr.NVRCode));
                }
                catch (Exception ex)
                {
                    LogService.Error("Load NVR IO failed", ex);
                }
            }
            IsLoadingNvrIo = false;
        }

        /// <summary>Adds the groups to DeviceGroupList sorted by DeviceGroupCodeComparer.</summary>
        internal static void AddDeviceGroups(IEnumerable<DeviceGroupEntity> groups)
        {
            var sorted = groups.ToList();
            sorted.Sort(groupComparer);
            DeviceGroupList.AddRange(sorted);
        }

        /// <summary>Marks the alarm devices of channel type ExternAlarmDevice as external and adds them to ExtenalAlarmDevList.</summary>
        internal static void AddExtenalAlarmDevices()
        {
            AlarmDevList.ForEach(p => p.IsExtenal = p.ChannelType == ChannelTypeEnum.ExternAlarmDevice);
            ExtenalAlarmDevList.AddRange(AlarmDevList.Where(p => p.IsExtenal));
            ExtenalAlarmTotal = ExtenalAlarmDevList.Count;
        }

        private static void Load(ClientDataCacheType type, Action load)
        {
            try
            {
                load();
                cached |= type;
            }
            catch (Exception ex)
            {
                LogService.Error("Load cache " + type + " failed", ex);
                CachExceptions[type] = ex;
            }
        }

        /// <summary>Adds the devices page by page, so readers see them arrive; gives the platform's total.</summary>
        private static int LoadPages<T>(List<T> list, IVSDeviceType deviceType) where T : DeviceBase
        {
            var pageInfo = new PageInfo { FromIndex = 1, ToIndex = 1024, PageSize = 1024 };
            foreach (var page in DeviceManageSercie.Instance.GetDeviceList<T>(deviceType, pageInfo))
            {
                list.AddRange(page);
            }
            return (int)pageInfo.RealNum;
        }

        public static bool CheckCached(ClientDataCacheType type)
        {
            return (cached & type) == type;
        }

        /// <summary>Waits until the cache is loaded or its loading failed.</summary>
        public static void CheckCachedAndSleep(ClientDataCacheType type)
        {
            while (!CheckCached(type) && !CachExceptions.ContainsKey(type))
            {
                Thread.Sleep(100);
            }
        }

        /// <summary>The cached devices a tree of the type shows; null for a type that has no cache.</summary>
        public static IEnumerable<T> GetDeviceFromStaticData<T>(IVSDeviceType deviceType)
        {
            switch (deviceType)
            {
                case IVSDeviceType.CAMERA:
                    return CameraList.ToArray().OfType<T>();
                case IVSDeviceType.ALARMDEVICE:
                case IVSDeviceType.Alarm_2:
                    return AlarmDevList.ToArray().OfType<T>();
                case IVSDeviceType.AlarmInput:
                case IVSDeviceType.AlarmOutput:
                    return ExtenalAlarmDevList.ToArray().OfType<T>();
                case IVSDeviceType.NVRAlarmIn:
                case IVSDeviceType.NVRAlarmOut:
                    return NvrIoList.ToArray().OfType<T>();
                default:
                    return null;
            }
        }

        public static VideoInChanInfo GetVideo(string cameraCode)
        {
            return CameraList.ToArray().FirstOrDefault(p => p.CameraCode == cameraCode);
        }

        /// <summary>The cached camera's name, or an empty text for an unknown camera.</summary>
        public static string GetCameraName(string cameraCode)
        {
            var video = GetVideo(cameraCode);
            return video == null ? string.Empty : video.CameraName;
        }

        public static string GetDeviceIP(VideoInChanInfo camera)
        {
            return camera.DeviceIP;
        }

        public static DeviceGroupEntity GetDeviceGroup(string groupCode)
        {
            int index = DeviceGroupList.BinarySearch(new DeviceGroupEntity { GroupCode = groupCode }, groupComparer);
            return index < 0 ? null : DeviceGroupList[index];
        }

        public static DomainEntity GetDomainEntity(string domainCode)
        {
            return DomainList.ToArray().FirstOrDefault(p => p.DomainCode == domainCode);
        }
    }
}
