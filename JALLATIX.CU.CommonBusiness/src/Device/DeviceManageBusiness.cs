/*
 * Wraps the device and video services for callers, mostly passing calls straight through and
 * adding debug log lines. It also reshapes some results: it moves the local domain to the front of
 * the domain list and links domains into parent/child trees. It can return every domain outside a
 * given domain's subtree, which it finds with a recursive walk that collects descendants into a
 * list held by the instance. Cluster and group results are stamped with the domain they were
 * queried for.
 */
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonService.Device;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Entity.DTO.Device;
namespace JALLATIX.CU.CommonBusiness.Device
{
    public class DeviceManageBusiness
    {
        private readonly DeviceManageSercie deviceManageSercie = new DeviceManageSercie();
        private readonly VideoService videoService = new VideoService();

        /// <summary>
        /// Holds the descendants found by GetChildDomainInfoList. It persists on the instance
        /// between calls, so FilterChildDomainInfoList must clear it before each walk or earlier
        /// results would also be removed.
        /// </summary>
        private List<DomainEntity> childDomainEntities = new List<DomainEntity>();

        public List<NVREntity> LoadNVRList(string domainCode, NVRType NVRType)
        {
            LogService.Debug("Add All NVRs Begin!");

            NVREntity nvrEntity = new NVREntity()
            {
                DomainCode = domainCode,
                NVRType = NVRType
            };

            // Asks for a single page that covers indices 1 to 128, so this call never requests
            // NVRs beyond the first 128.
            PageInfo pageInfo = new PageInfo()
            {
                PageSize = 128,
                ToIndex = 128,
                FromIndex = 1
            };
            List<NVREntity> nvrEntityList = deviceManageSercie.LoadNVRList(nvrEntity, pageInfo);

            LogService.Debug("Add All NVRs End!");
            return nvrEntityList;
        }

        /// <summary>
        /// 获取域信息列表
        /// </summary>
        /// <returns>域信息列表</returns>
        public List<DomainEntity> GetDomainInfoList()
        {
            LogService.Debug("Load Domain Begin!");

            List<DomainEntity> domainEntities =  deviceManageSercie.GetDomainInfoList();
            // The ToList copy is used only for the search. The matching entity is then moved
            // within the original list that is returned.
            DomainEntity edomain= domainEntities.ToList().FirstOrDefault(n => n.IsLocalDomain == "1");
            // Moves the first local domain to the front and keeps the others in order. For
            // example, [A, B, L, C] with L local becomes [L, A, B, C]. If no domain is local, the
            // list stays unchanged.
            if (edomain != null)
            {
                domainEntities.Remove(edomain);
                domainEntities.Insert(0, edomain);
            }

            LogService.Debug("Load Domain End!");
            return domainEntities;
        }

        /// <summary>
        /// 获取子域域信息列表
        /// </summary>
        /// <returns>域信息列表</returns>
        public List<DomainEntity> FilterChildDomainInfoList(string domainCode)
        {
            LogService.Debug("Load LocalDomain Begin!");

            // Descendants of domainCode are gathered first, and then each one is removed from a
            // fresh full domain list. The domain named by domainCode is not its own descendant, so
            // it stays in the result.
            childDomainEntities.Clear();
            GetChildDomainInfoList(domainCode);
            List<DomainEntity> domainEntities =  deviceManageSercie.GetDomainInfoList();
            foreach (DomainEntity item in childDomainEntities)
            {
                // Only the first entry with a matching code is removed for each descendant. The
                // break ends the scan so that indices are not reused after RemoveAt shifts the
                // list.
                for (int i = 0; i < domainEntities.Count(); i++)
                {
                    if (item.DomainCode == domainEntities[i].DomainCode)
                    {
                        domainEntities.RemoveAt(i);
                        break;
                    }
                }
            }

            LogService.Debug("Load LocalDomain End!");
            return domainEntities;
        }

        /// <summary>
        /// 获取子域域信息列表
        /// </summary>
        private void GetChildDomainInfoList(string domainCode)
        {
              // Each recursion level fetches the full domain list again and keeps only the direct
              // children, meaning domains whose SuperDomain equals domainCode. Domains with a
              // blank SuperDomain are never children.
              List<DomainEntity>  domainEntities = deviceManageSercie.GetDomainInfoList().Where(p => !string.IsNullOrWhiteSpace(p.SuperDomain)
                    && p.SuperDomain == domainCode).ToList<DomainEntity>();
              if (domainEntities.Count() == 0)
              {
                  return;
              }
              // Children are appended before their own subtrees are walked, level by level per
              // branch. For root R with children A and B, where A has child C, the list becomes A,
              // B, C.
              childDomainEntities.AddRange(domainEntities);
              foreach (DomainEntity item in domainEntities)
              {
                  GetChildDomainInfoList(item.DomainCode);
              }
           }

        /// <summary>
        /// 获取Tree型域信息列表
        /// </summary>
        /// <returns>Tree型域信息列表</returns>
        public List<DomainEntity> GetDomainInfoInTree()
        {
            // Builds on GetDomainInfoList, so the local domain comes first. The returned list
            // stays flat and still contains every domain, with Parent and Children filled in on
            // the entities.
            List<DomainEntity> domainEntities = GetDomainInfoList();
            foreach (var domainEntity in domainEntities)
            {
                if (string.IsNullOrEmpty(domainEntity.SuperDomain))
                {
                    continue;
                }
                // A domain whose SuperDomain matches no code in the list is left without a Parent
                // and is not added to any Children list.
                DomainEntity modelsuperDomain = domainEntities.FirstOrDefault(p => p.DomainCode == domainEntity.SuperDomain);
                if (modelsuperDomain != null)
                {
                    domainEntity.Parent = modelsuperDomain;
                    // Children are appended to whatever the entity already holds, so the links
                    // depend on the service returning fresh entities on each call.
                    modelsuperDomain.Children.Add(domainEntity);
                }
            }
            return domainEntities;
        }

        public MotionDetectionEntity GetMoveMonitorInfo(string pCameraCode, string nvrCode)
        {
            MotionDetectionEntity entity = deviceManageSercie.GetMoveMonitorInfo(pCameraCode, nvrCode);
            // The returned entity always carries the camera code the caller passed in, and it
            // replaces any value the service set.
            entity.CameraCode = pCameraCode;
            return entity;
        }

        /// <summary>
        /// 保存移动侦测参数
        /// </summary>
        /// <param name="pMotionDetectionEntity"></param>
        public void SaveMotionDetectionInfo(MotionDetectionEntity pMotionDetectionEntity)
        {
            deviceManageSercie.SaveMotionDetectionInfo(pMotionDetectionEntity); 
        }

        public void RenameCamera(string cameraCode, string newCameraName)
        {
            videoService.RenameCamera(cameraCode, newCameraName);
        }

        public List<DevChannelEntity> GetChannelInfoList(string devCode)
        {
            return deviceManageSercie.GetChannelInfoList(devCode);
        }

        /// <summary>
        /// 获取摄像头基本信息
        /// </summary>
        public VideoChannelBasicInfo GetVideoInChanInfo(string cameraCode, string nvrCode)
        {
            return deviceManageSercie.GetVideoInChanInfo(cameraCode, nvrCode);
        }

        /// <summary>
        /// 分页查询大网设备
        /// </summary>
        /// <typeparam name="T">设备类型实体</typeparam>
        /// <param name="devSearchParamEntity">查询设备参数实体</param>
        /// <returns>设备信息列表</returns>
        public IEnumerable<List<T>> GetDeviceListInGreatNet<T>(DevSearchParamEntity devSearchParamEntity) where T : DeviceBase
        {
            // Uses the static service instance rather than the instance field. The result is one
            // list per element of the returned sequence.
            return DeviceManageSercie.Instance.GetDeviceListInGreatNet<T>(devSearchParamEntity);
        }

        /// <summary>
        /// 查询大网设备
        /// </summary>
        /// <typeparam name="T">设备类型实体</typeparam>
        /// <param name="devSearchParamEntity">查询设备参数实体</param>
        /// <returns>设备信息列表</returns>
        public List<T> QuerySubDevInGreatNet<T>(DevSearchParamEntity devSearchParamEntity) where T : DeviceBase
        {
            return DeviceManageSercie.Instance.QuerySubDevInGreatNet<T>(devSearchParamEntity);
        }

        /// <summary>
        /// 查询摄像机的OSD信息
        /// </summary>
        public OSDParaEntity GetOSDInfo(string pCameraCode, string nvrCode)
        {
            return deviceManageSercie.GetOSDInfo(pCameraCode, nvrCode);
        }

        /// <summary>
        /// 保存OSD信息
        /// </summary>
        public void SaveOSDInfo(OSDParaEntity OSDParaInfo, string cameraCode)
        {
            deviceManageSercie.SaveOSDInfo(OSDParaInfo, cameraCode);
        }

        /// <summary>
        /// 管理平台资源设备
        /// </summary>
        /// <param name="devCode">设备编码</param>
        /// <param name="domainCode">域编号</param>
        public DeviceEntity GetMainDeviceDetail(string devCode, string domainCode)
        {
            LogService.Debug("Search Main Device Begin!");

            DeviceEntity deviceEntity =  deviceManageSercie.GetMainDeviceDetail(devCode, domainCode);

            LogService.Debug("Search Main Device End!");
            return deviceEntity;
        }

        /// <summary>
        ///  获取集群列表
        /// </summary>
        /// <param name="domainCode"></param>
        /// <returns></returns>
        public List<ClusterEntity> GetClusterList(string domainCode)
        {
            List<ClusterEntity> clusterList = deviceManageSercie.GetClusterList(domainCode);
            // A null result from the service is passed back as null. Otherwise each cluster is
            // stamped with the queried domainCode.
            if (clusterList != null)
            {
                clusterList.ForEach(p => p.DomainCode = domainCode);
            }
            return clusterList;
        }

        /// <summary>
        ///  获取集群服务器列表
        /// </summary>
        /// <returns></returns>
        public List<ClusterCgEntity> GetClusterCgList(string domainCode, string clusterCode)
        {
            return deviceManageSercie.LoadClusterCgList(domainCode,clusterCode);
        }

        public void AddCameraListToGroup(string domainCode, List<VideoInChanInfo> newVideoList, string pTargetGroupID)
        {
            videoService.AddCameraList(domainCode, newVideoList, pTargetGroupID);
        }

        public int DeleteCameraListFromGroup(string domainCode, List<VideoInChanInfo> newVideoList)
        {
           return videoService.DeleteCameraList(domainCode, newVideoList);
        }

        public IEnumerable<DeviceGroupEntity> GetDeviceGroup(DomainEntity domainEntity)
        {
            // Select is deferred, so Domain is assigned only while the caller enumerates. Each
            // enumeration sets it again on the elements produced.
            return videoService.GetGroupInfo<VideoInChanInfo>(string.Empty, domainEntity.DomainCode).Select(p =>
            {
                (p as DeviceGroupEntity).Domain = domainEntity;
                return p;
            });
        }
    }
}
