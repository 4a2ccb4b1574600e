/*
 * Exposes camera data held in the static DeviceTreeBusiness cache and passes camera settings on to
 * VideoService. GetCameras is a lazy iterator that hands out the camera list in batches while the
 * cache is still filling, so callers can use cameras before loading ends. The domain and group
 * lists instead block until their cache type reports loaded. The label, alias, connection-mode and
 * stream calls go straight to VideoService. CameraEngityLoadEventArgs carries one list of cameras
 * to event handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonBusiness.TreeView;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.CU.Entity.Enums;
namespace JALLATIX.CU.CommonBusiness
{
    public class CameraTreeBusiness
    {
        private VideoService videoService = new VideoService();
        /// <summary>
        /// Runs only as it is enumerated, so the null check, the polling and the sleeps all happen
        /// on the caller's thread. Each pass yields every camera appended since the previous batch.
        /// For example, with 300 cameras present it yields indexes 0–299, and if the list later
        /// reaches 450 the next batch is 300–449. While nothing new has arrived and CheckCached is
        /// still false for cameras, it sleeps 100 ms and polls again.
        /// </summary>
        public IEnumerable<List<VideoInChanInfo>> GetCameras()
        {
            int beginindex = 0;
            int count = 1024;
            int returncount = count;
            if (DeviceTreeBusiness.CameraList == null)
            {
                yield break;
            }
            int totalcount = DeviceTreeBusiness.CameraList.Count - beginindex;
            while (totalcount > 0 || !DeviceTreeBusiness.CheckCached(ClientDataCacheType.Camera))
            {
                // A recorded camera load exception ends the sequence with no further batches.
                if (DeviceTreeBusiness.CachExceptions.ContainsKey(ClientDataCacheType.Camera))
                {
                    yield break;
                }
                int currentcount = totalcount;
                if (currentcount == 0)
                {
                    Thread.Sleep(100);
                }
                else
                {
                    List<VideoInChanInfo> tempList = DeviceTreeBusiness.CameraList.GetRange(beginindex, currentcount);
                    yield return tempList;
                    beginindex += currentcount;
                }
                totalcount =  DeviceTreeBusiness.CameraList.Count - beginindex;
            }
            // Picks up cameras appended between the last count and the check that found the cache
            // loaded.
            totalcount = DeviceTreeBusiness.CameraList.Count - beginindex;
            if (totalcount > 0)
            {
                List<VideoInChanInfo> tempLists = DeviceTreeBusiness.CameraList.GetRange(beginindex, totalcount);
                yield return tempLists;
            }
        }
        public List<DomainEntity> GetDomainList()
        {
            //等待缓存加载完成
            DeviceTreeBusiness.CheckCachedAndSleep(ClientDataCacheType.Domain);
            return DeviceTreeBusiness.IVSDomainList.ToList();
        }
        public List<DeviceGroupEntity> GetGroupList(DomainEntity domainEntity)
        {
            //等待缓存加载完成
            DeviceTreeBusiness.CheckCachedAndSleep(ClientDataCacheType.Group);
            // Groups are matched with DomainEntity's == operator once the group cache has loaded.
            return DeviceTreeBusiness.DeviceGroupList.Where(p => p.Domain == domainEntity).ToList();
        }
        public void SaveDeviceLabel(string cameraCode, DeviceLabelType deviceLabelType)
        {
            // The old keyword is deleted first, so a new label replaces it and None simply clears
            // it.
            videoService.DeleteKeyword(cameraCode);
            if (deviceLabelType != DeviceLabelType.None)
            {
                videoService.AddKeyword(cameraCode, deviceLabelType);
            }
        }
        public void SetAliasName(string cameraCode, string aliasName)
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

        public List<StreamEntity> GetStreamList(string cameraCode,string nvrCode)
        {
            CameraStreamInfoEntity streamInfoEntity = videoService.GetStreamInfoList(cameraCode, nvrCode);
            return streamInfoEntity.StreamInfoList;          
        }

        public Dictionary<string, DeviceLabelType> GetCameraLabels()
        {
            Dictionary<string, DeviceLabelType> keyWordDic = VideoService.GetKeywordList();
            return keyWordDic;
        }
    }

    public class CameraEngityLoadEventArgs : EventArgs
    {
        private List<VideoInChanInfo> caremaEntities;
        public List<VideoInChanInfo> CaremaEntities
        {
            get { return caremaEntities; }
            set { caremaEntities = value; }
        }
        public CameraEngityLoadEventArgs(List<VideoInChanInfo> caremaEntities)
        {
            CaremaEntities = caremaEntities;
        }
    }
}
