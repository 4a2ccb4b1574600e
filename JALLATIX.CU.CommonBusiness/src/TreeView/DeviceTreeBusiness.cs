/*
 * Builds device-tree data by streaming device lists in batches from client-side lists, from static
 * data or from a paged server query. The generic base stores each batch in a private list and
 * raises DeviceLoaded for it. A Cancel flag stops the loading loops and per-item enumeration. The
 * polling helpers keep re-reading a list that may still be growing, sleeping 100 ms between
 * checks, until a caller-supplied status function reports that loading is over and every item has
 * been read. Three subclasses choose the source list, loading status and filter for NVR I/O
 * points, alarm devices and cameras; the camera one also forwards label, alias, connection-mode
 * and stream calls to a video service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonService.Device;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness.TreeView
{
    /// <summary>
    /// Generic layer over the non-generic DeviceTreeBusiness, where T is a DeviceBase with a
    /// parameterless constructor. Subclasses supply GetDevices for batched streaming and
    /// GetDevicesFromGroup for one group, and may override LoadDeviceInfo to change what LoadInfo
    /// reads.
    /// </summary>
    public abstract class DeviceTreeBusiness<T> : DeviceTreeBusiness where T : DeviceBase, new()
    {
        public abstract IEnumerable<IEnumerable<T>> GetDevices();

        public abstract IEnumerable<T> GetDevicesFromGroup(string groupCode);

        /// <summary>
        /// Receives every batch passed to LoadDevicePartByPart and is only ever appended to in this
        /// class.
        /// </summary>
        private readonly List<T> _deviceList = new List<T>();
        /// <summary>
        /// Counts null pages seen by LoadServerDeviceList across all calls on this instance; once
        /// it reaches 5, a null page no longer restarts the load.
        /// </summary>
        private int reloadTime = 0;
        public DeviceTreeBusiness(IVSDeviceType deviceType)
            : base()
        {
            DeviceService = new DeviceManageSercie();
            DeviceType = deviceType;
        }

        public IVSDeviceType DeviceType { get; private set; }
        /// <summary>
        /// When false, the load paths and filters drop entries whose IsExDomain is true; when true,
        /// those entries are kept.
        /// </summary>
        public bool IsExDomain { get; set; }

        public DeviceTreeBusiness GroupBusiness { get; set; }
        public UserEntity MergeUser { get; set; }

        public event Action<List<T>> DevicePartLoaded;
        /// <summary>
        /// Raised once per batch by LoadDevicePartByPart with only that batch, not the accumulated
        /// list, synchronously on the loading thread.
        /// </summary>
        public event Action<List<T>> DeviceLoaded;

        /// <summary>
        /// Expected total, set from totalFunc during cached loads or from the server's RealNum on
        /// the first page, so it can differ from the number of items delivered after filtering.
        /// </summary>
        public int TotalCount
        {
            get;
            protected set;
        }

        public override void LoadInfo()
        {
            LoadDeviceInfo();
        }

        /// <summary>
        /// Enumerating deviceEntities runs any lazy filter or cast here; on cancellation, the items
        /// read so far are still stored and raised as a partial batch.
        /// </summary>
        protected void LoadDevicePartByPart(IEnumerable<T> deviceEntities)
        {
            List<T> pageDeviceList = new List<T>();
            foreach (var device in deviceEntities)
            {
                if (IsCanceled)
                {
                    break;
                }
                pageDeviceList.Add(device);
            }

            _deviceList.AddRange(pageDeviceList);
            if (DeviceLoaded != null)
            {
                DeviceLoaded(pageDeviceList);
            }
        }

        /// <summary> 加载客户端已缓存的点位。</summary> 
        protected void LoadCachedList(List<T> cacheList, ClientDataCacheType cacheType, Func<T, bool> filter)
        {
            // Loading counts as ongoing until CheckCached reports cacheType complete, and
            // VideoTotal is the expected total whatever the cache type.
            LoadCachedList(cacheList, () => !CheckCached(cacheType), filter, () => VideoTotal);
        }

        /// <summary> 读取缓存的列表。</summary>
        protected void LoadCachedList(List<T> cacheList, Func<bool> statusFunc, Func<T, bool> filter, Func<int> totalFunc)
        {
            int total = cacheList.Count;
            int skip = 0;
            TotalCount = totalFunc();
            // Loops while the source is still loading or unread items remain. For example, if
            // cacheList holds 3000 items on entry, the first pass delivers items 0..2999 and sets
            // skip to 3000; if the list reaches 4000 during the sleep, total becomes 4000 and the
            // next pass delivers the last 1000.
            while (statusFunc() || skip < total)
            {
                if (IsCanceled) return;

                if (total - skip > 0)
                {
                    //总数超过已读取数量时才读取缓存并更新
                    var list = cacheList.GetRange(skip, total - skip);
                    // skip advances before filtering, so items the filter drops are not read again
                    // on the next pass.
                    skip = total;
                    if (filter != null)
                    {
                        list = list.Where(filter).ToList();
                    }
                    LoadDevicePartByPart(list);
                }

                //线程休眠按页读取数据
                Thread.Sleep(100);
                // total only grows, and GetRange reads by position, so this relies on cacheList
                // being appended to only.
                if (total < cacheList.Count)
                {
                    total = cacheList.Count;
                }

                TotalCount = totalFunc();
                //statusFunc()为真时循环继续读取列表中的增加数据，并更新总数。
                //线程休眠，按页读取数据
                //直到等于statusFunc()为false，并已读完全部数据
            }
        }

        /// <summary>
        /// Pages through the server list 1024 at a time via the DeviceManageSercie singleton. A
        /// null page restarts the load from the first page, at most four times over the instance's
        /// lifetime; after that, null pages count as empty.
        /// </summary>
        protected void LoadServerDeviceList(Func<T, bool> filter, IVSDeviceType deviceType)
        {
            PageInfo pageInfo = new PageInfo
            {
                FromIndex = 1,
                ToIndex = 1024,
                PageSize = 1024
            };
            IEnumerable<List<T>> deviceCollection = DeviceManageSercie.Instance.GetDeviceList<T>(deviceType, pageInfo);
            foreach (List<T> deviceList in deviceCollection)
            {
                List<T> tempDeviceList;
                if (deviceList == null)
                {
                    reloadTime++;
                    if (reloadTime < 5)
                    {
                        // Returns after the restarted load, so the enumeration that met the null
                        // page is not resumed.
                        LoadServerDeviceList(filter, deviceType);
                        return;
                    }

                    tempDeviceList = new List<T>();
                }
                else
                {
                    tempDeviceList = deviceList;
                }

                if (TotalCount == 0)
                {
                    // TotalCount is set only while it is still 0, taking pageInfo.RealNum as it
                    // stands once the first page has been produced.
                    TotalCount = (int)pageInfo.RealNum;
                }

                if (filter != null)
                {
                    tempDeviceList = tempDeviceList.Where(filter).ToList();
                }

                // Cancellation is checked after filtering but before delivery, so the current page
                // is dropped entirely.
                if (IsCanceled)
                {
                    break;
                }
                LoadDevicePartByPart(tempDeviceList);
            }
        }

        /// <summary>
        /// Maps the requested type to the type whose static data holds it: VideoIn and AlarmIn read
        /// ALARMDEVICE, VideoInChannel and AlarmIn_2 read Alarm_2, and any other type reads itself.
        /// </summary>
        protected virtual void LoadDeviceInfo()
        {
            PageInfo pageInfo = new PageInfo
            {
                FromIndex = 1,
                ToIndex = 1024,
                PageSize = 1024
            };
            var tempDeviceType = (DeviceType == IVSDeviceType.VideoIn || DeviceType == IVSDeviceType.AlarmIn)
                ? IVSDeviceType.ALARMDEVICE
                : (DeviceType == IVSDeviceType.VideoInChannel || DeviceType == IVSDeviceType.AlarmIn_2)
                    ? IVSDeviceType.Alarm_2
                    : DeviceType;
            IEnumerable<T> deviceCollection = GetDeviceFromStaticData<T>(tempDeviceType);
            if (deviceCollection == null) deviceCollection = new List<T>();

            if (!IsExDomain)
            {
                deviceCollection = deviceCollection.Where(p => !p.IsExDomain);
            }

            // VideoIn and VideoInChannel keep IPCDev channels, and AlarmIn and AlarmIn_2 keep
            // AlarmInputDev channels; any other type keeps CameraDev and gets no channel filter.
            var channelType = ChannelTypeEnum.CameraDev;
            if (DeviceType == IVSDeviceType.VideoIn || DeviceType == IVSDeviceType.VideoInChannel)
            {
                channelType = ChannelTypeEnum.IPCDev;
            }
            else if (DeviceType == IVSDeviceType.AlarmIn || DeviceType == IVSDeviceType.AlarmIn_2)
            {
                channelType = ChannelTypeEnum.AlarmInputDev;
            }
            if (channelType != ChannelTypeEnum.CameraDev)
            {
                LogService.Debug("Load Device Info ChannelType:" + channelType);
                // Cast throws InvalidCastException during enumeration if an element is not an
                // AlarmDevEntity; nothing runs until LoadDevicePartByPart enumerates the query.
                var deviceRecord = deviceCollection.Cast<AlarmDevEntity>().Where(p => p.ChannelType == channelType);
                LoadDevicePartByPart(deviceRecord.Cast<T>());
            }
            else
            {
                LoadDevicePartByPart(deviceCollection);
            }
        }

        /// <summary>
        /// Sets a flag that this class never clears, so every later load on this instance stops at
        /// its first cancellation check.
        /// </summary>
        public void Cancel()
        {
            IsCanceled = true;
        }

        public bool IsCanceled { get; private set; }

        /// <summary>
        /// Lazy iterator: nothing runs until the caller enumerates it, and the 100 ms waits block
        /// the caller's thread. Each batch holds every item appended since the previous batch, with
        /// no pageSize limit. A null list yields nothing, and breakFunc, when given, ends the
        /// sequence before the next batch.
        /// </summary>
        public IEnumerable<IEnumerable<T>> GetDevicesFromCache(List<T> list, Func<bool> statusFunc
            , Func<bool> breakFunc, Func<T, bool> filterFunc)
        {
            int pageSize = 1024;

            int total = pageSize;
            int skip = 0;
            if (list != null)
            {
                int cachedCount = list.Count - skip;
                while (cachedCount > 0 || statusFunc())
                {
                    if (breakFunc != null && breakFunc()) yield break;

                    // 总数超过已读取数量时才读取缓存并更新
                    int defCount = cachedCount;
                    // No new items yet, but loading continues: wait and re-count rather than yield
                    // an empty batch.
                    if (defCount == 0)
                    {
                        Thread.Sleep(100);
                        cachedCount = list.Count - skip;
                        continue;
                    }

                    // GetRange copies the slice, so later appends do not affect a batch whose
                    // filter runs only when the consumer enumerates it.
                    var items = list.GetRange(skip, defCount);
                    if (filterFunc != null)
                    {
                        yield return items.Where(filterFunc);
                    }
                    else
                    {
                        yield return items;
                    }

                    // For example, if the list holds 500 items on entry, the first batch is items
                    // 0..499 and skip becomes 500; if the list then grows to 700, the next batch
                    // is the 200 new items.
                    skip += defCount;

                    cachedCount = list.Count - skip;
                }

                // Picks up items appended after the last re-count but before statusFunc turned
                // false, so they are not lost when the loop exits.
                var uncachedCount = list.Count - skip;
                if (uncachedCount > 0)
                {
                    int realCount = uncachedCount;
                    var items = list.GetRange(skip, realCount);
                    if (filterFunc != null)
                    {
                        yield return items.Where(filterFunc);
                    }
                    else
                    {
                        yield return items;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Streams NVR I/O points from NvrIoList while IsLoadingNvrIo is true, with no early break and
    /// no per-group data.
    /// </summary>
    public class NvrIoDeviceTreeBusiness : DeviceTreeBusiness<NvrIoEntity>
    {
        public NvrIoDeviceTreeBusiness(IVSDeviceType deviceType)
            : base(deviceType)
        {
        }

        public override IEnumerable<IEnumerable<NvrIoEntity>> GetDevices()
        {
            // NVRAlarmIn keeps input points and NVRAlarmOut keeps output points; any other device
            // type gets every point.
            Func<NvrIoEntity, bool> filterFunc = null;
            if (DeviceType == IVSDeviceType.NVRAlarmIn)
            {
                filterFunc = p => p.IoType == NvrIoTypeEnum.In;
            }
            else if (DeviceType == IVSDeviceType.NVRAlarmOut)
            {
                filterFunc = p => p.IoType == NvrIoTypeEnum.Out;
            }

            return GetDevicesFromCache(NvrIoList, () => IsLoadingNvrIo, null, filterFunc);
        }

        public override IEnumerable<NvrIoEntity> GetDevicesFromGroup(string groupCode)
        {
            // Returns an empty array for any group code.
            return new NvrIoEntity[0];
        }
    }

    /// <summary>
    /// Loads alarm devices from AlarmDevList while IsLoadingAlarm is true, with AlarmTotal as the
    /// expected total.
    /// </summary>
    public class AlarmDeviceTreeBusiness : DeviceTreeBusiness<AlarmDevEntity>
    {
        public AlarmDeviceTreeBusiness(IVSDeviceType deviceType)
            : base(deviceType)
        {
        }

        protected override void LoadDeviceInfo()
        {
            var filter = GetFilter();
            LoadCachedList(AlarmDevList, () => IsLoadingAlarm, filter, () => AlarmTotal);
        }

        private Func<AlarmDevEntity, Boolean> GetFilter()
        {
            ChannelTypeEnum channelType = ChannelTypeEnum.CameraDev;
            // Unlike the base class, only VideoIn, AlarmIn and AlarmInput are mapped; VideoInChannel
            // and AlarmIn_2 fall through to the camera filter.
            if (DeviceType == IVSDeviceType.VideoIn)
            {
                channelType = ChannelTypeEnum.IPCDev;
            }
            else if (DeviceType == IVSDeviceType.AlarmIn || DeviceType == IVSDeviceType.AlarmInput)
            {
                channelType = ChannelTypeEnum.AlarmInputDev;
            }

            // Stays null when the type maps to CameraDev and IsExDomain is true, and callers then
            // apply no filter.
            Func<AlarmDevEntity, Boolean> filter = null;
            if (channelType != ChannelTypeEnum.CameraDev)
            {
                if (!IsExDomain)
                {
                    filter = p => p.ChannelType == channelType && !p.IsExDomain;
                }
                else
                {
                    filter = p => p.ChannelType == channelType;
                }
            }
            else
            {
                if (!IsExDomain)
                {
                    filter = p => !p.IsExDomain;
                }
            }
            return filter;
        }

        public override IEnumerable<IEnumerable<AlarmDevEntity>> GetDevices()
        {
            Func<AlarmDevEntity, Boolean> filter = GetFilter();
            return GetDevicesFromCache(AlarmDevList, () => IsLoadingAlarm, null, filter);
        }

        public override IEnumerable<AlarmDevEntity> GetDevicesFromGroup(string groupCode)
        {
            // 防止报警从内存中获取不到数据
            while (IsLoadingAlarm)
            {
                // Blocks the calling thread in 50 ms steps until alarm loading ends, so the group
                // is read from the finished list.
                Thread.Sleep(50);
            }
            Func<AlarmDevEntity, bool> filter = GetFilter();
            // Deferred: the group match and filter run when the result is enumerated, against
            // AlarmDevList as it is at that time.
            var groupDevices = AlarmDevList.Where(p => p.GroupCode == groupCode);
            return filter == null ? groupDevices : groupDevices.Where(filter);
        }
    }

    /// <summary>
    /// Cameras come from CameraList, and loading counts as finished once CheckCached reports the
    /// Camera cache complete.
    /// </summary>
    public class CameraDeviceTreeBusiness : DeviceTreeBusiness<VideoInChanInfo>
    {
        private VideoService videoService = new VideoService();
        public CameraDeviceTreeBusiness()
            : base(IVSDeviceType.CAMERA)
        {
        }

        protected override void LoadDeviceInfo()
        {
            var filter = GetFilter();
            LoadCachedList(CameraList, ClientDataCacheType.Camera, filter);
        }

        private Func<VideoInChanInfo, bool> GetFilter()
        {
            Func<VideoInChanInfo, bool> filter = null;
            if (!IsExDomain)
            {
                // Both branches keep only entries whose IsShadowDev string equals "0"; a null
                // IsShadowDev throws NullReferenceException at Equals.
                filter = p => !p.IsExDomain && p.IsShadowDev.Equals("0");
            }
            else
            {
                filter = p => p.IsShadowDev.Equals("0");
            }

            return filter;
        }

        public override IEnumerable<IEnumerable<VideoInChanInfo>> GetDevices()
        {
            // Streaming ends early once CachExceptions holds an entry for the Camera cache type.
            return GetDevicesFromCache(CameraList, () => !CheckCached(ClientDataCacheType.Camera)
         , () => CachExceptions.ContainsKey(ClientDataCacheType.Camera), GetFilter());
        }

        public override IEnumerable<VideoInChanInfo> GetDevicesFromGroup(string groupCode)
        {
            Func<VideoInChanInfo, bool> filter = p => p.GroupCode == groupCode;
            // Uses the lazily filtered CameraList only when the Camera cache is complete;
            // otherwise it returns the video service's result, to which this method applies
            // neither GetFilter nor any other filter.
            if (CheckCached(ClientDataCacheType.Camera))
            {
                return CameraList.Where(filter);
            }
            else
            {
                return videoService.GetCamerasFromGroup(groupCode);
            }
        }

        #region [Invoke service and return data directly]
        /// <summary> 获取域列表。</summary>
        public List<DomainEntity> GetDomainList()
        {
            // 每次后台程序先读取NVR、拷屏，再读取域，所以此处高效的方式为等待，而不是再次调用缓存接口重新读取。
            CheckCachedAndSleep(ClientDataCacheType.Domain);
            // Waits for the Domain cache, then returns a new list copied from IVSDomainList.
            return IVSDomainList.ToList();
        }

        /// <summary> 获取域下组列表。</summary>
        public List<DeviceGroupEntity> GetGroupList(DomainEntity domainEntity)
        {
            CheckCachedAndSleep(ClientDataCacheType.Group);
            // Waits for the Group cache, then returns a new list of the groups whose Domain equals
            // the given entity.
            return DeviceGroupList.Where(p => p.Domain == domainEntity).ToList();
        }

        /// <summary> 保存设备标签。</summary>
        public void SaveDeviceLabel(String cameraCode, DeviceLabelType deviceLabelType)
        {
            // The existing keyword is always deleted first, so passing None clears the label.
            videoService.DeleteKeyword(cameraCode);
            if (deviceLabelType != DeviceLabelType.None)
            {
                videoService.AddKeyword(cameraCode, deviceLabelType);
            }
        }
        /// <summary> 保存设备别名。</summary>
        public void SetAliasName(String cameraCode, String aliasName)
        {
            videoService.SetAliasName(cameraCode, aliasName);
        }

        public void SetVideoConnectionMode(string cameraCode, DirectConnectType directConnectType)
        {
            videoService.SetVideoConnectionMode(cameraCode, directConnectType);
        }

        public DirectConnectType GetConnectionModel(string cameraCode)
        {
            return VideoService.GetVideoConnectionMode(cameraCode);
        }

        /// <summary> 根据设备Code获取码流列表。</summary>
        public List<StreamEntity> GetStreamList(String cameraCode, string nvrCode)
        {
            CameraStreamInfoEntity cameraStreamInfoEntity = videoService.GetStreamInfoList(cameraCode, nvrCode);
            return cameraStreamInfoEntity.StreamInfoList;
        }

        /// <summary> 获取设备标签列表。</summary>
        public Dictionary<string, DeviceLabelType> GetCameraLabels()
        {
            var cameraLabelDic = VideoService.GetKeywordList();
            return cameraLabelDic;
        }
        #endregion
    }
}
