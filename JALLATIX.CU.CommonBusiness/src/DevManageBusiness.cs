/*
 * Manages main devices by wrapping a DevManageService instance; most methods pass their arguments
 * straight to it and return its result. AddMainDevice does the real work: it clones each
 * succeeding input, sets its form type from the device templates, normalises its codes, sends the
 * clones to the service, then matches the results back onto the caller's objects by Sequence.
 * SearchMainDevice turns the optional fields of a search entity into query fields on a single
 * page. The reflection helper Copy handles both the cloning step and the time-setting copy.
 */
using JALLATIX.CU.CommonService;
using static JALLATIX.CU.CommonService.IVSSdk;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.CommonBusiness.Device;

namespace JALLATIX.CU.CommonBusiness
{
    public class DevManageBusiness
    {
        /// <summary>
        /// Each business object creates its own service instance, and every call below goes through
        /// it.
        /// </summary>
        DevManageService devManageService = new DevManageService();
        /// <summary>
        /// Protocol type whose ConnectCode also gets zero-padded in AddMainDevice.
        /// </summary>
        private const string TEYES = "TEYES";

        /// <summary>
        /// 注册设备事件回调函数
        /// </summary>
        /// <param name="handle"></param>
        public void RegOcxEvent(object handle)
        {
            // The handle is kept by HandlerManager until UnRegOcxEvent removes the same object.
            HandlerManager.AddHandler(handle);
        }

        /// <summary>
        /// 反注册设备事件回调函数
        /// </summary>
        /// <param name="handle"></param>
        public void UnRegOcxEvent(object handle)
        {
            HandlerManager.RemoveHandler(handle);
        }

        /// <summary>
        /// 增加主设备
        /// </summary>
        /// <param name="devList"></param>
        /// <returns></returns>
        public List<DeviceEntity> AddMainDevice(List<DeviceEntity> devList)
        {
            LogService.Debug("Add Main Device List Begin!");
            if (devList == null || devList.Count == 0)
            {
                return null;
            }

            //设备名称为空时，使用设备Ip来命名
            devList.Where(p => p.IsSucceed && string.IsNullOrEmpty(p.DevName)).ForEach(p => p.DevName = p.DevIp.Replace('.', '_'));

            // The templates map DevModelType to DevFormType for the join below.
            var devTemplateList = DeviceTemplateBusiness.GetDeviceList();

            // Left outer join: a device with no template of its model type is paired with a new
            // MainDevice and takes that object's form type. A model type shared by several
            // templates yields one clone per template. Only IsSucceed entries are sent, and they
            // are sent as clones, so the padding below doesn't touch the caller's objects.
            var updateDevList = (from entity in devList
                                 join mainDevice1 in devTemplateList 
                                 on entity.DevModelType equals mainDevice1.DevModelType into mainDeviceTemp
                                 select new { entity, list = mainDeviceTemp })
                                  .SelectMany(a => a.list.DefaultIfEmpty(new MainDevice()), (a, dev) => new { a, dev })
                                  .Where(a => a.a.entity.IsSucceed)
                                  .Select(a => CloneDevice(a.a.entity, a.dev.DevFormType)).ToList();

            // The code is cut at its first '#' and right-padded with '0' to 20 characters, e.g.
            // "3401#2" becomes "3401" and then "34010000000000000000". PadRight never shortens, so
            // a code longer than 20 stays as it is.
            updateDevList.Where(p => !string.IsNullOrEmpty(p.DevCode)).ForEach(p =>
            {
                if (p.DevCode.Contains('#'))
                {
                    p.DevCode = p.DevCode.Split('#')[0];
                }
                p.DevCode = p.DevCode.PadRight(20, '0');
            });

            // ConnectCode is padded the same way only for the TEYES protocol; other protocols keep
            // theirs unchanged.
            updateDevList.Where(p => !string.IsNullOrEmpty(p.ConnectCode)).ForEach(p =>
            {
                if (p.DevProtocolType == TEYES)
                {
                    p.ConnectCode = p.ConnectCode.PadRight(20, '0');
                }
            });

            // The results are matched to the sent clones only through Sequence, so Sequence must
            // identify each device uniquely.
            var resultDevList = devManageService.AddMainDevice(updateDevList);

            // The service's entries take the names that were sent, including the IP-based ones. If
            // a Sequence value repeats, the join gives several pairs and the last one wins.
            resultDevList.Join(updateDevList, p => p.Sequence, p => p.Sequence, (dev1, dev2) => new { dev1, dev2 })
                .ForEach(p => p.dev1.DevName = p.dev2.DevName);

            // Results are written back onto the caller's own objects. Entries that weren't sent,
            // or got no result, keep their values. The returned list is the same instance that was
            // passed in.
            devList.Join(resultDevList, p => p.Sequence, p => p.Sequence, (dev1, dev2) => new { dev1, dev2 })
                .ForEach(p => SetProcessResultValue(p.dev1, p.dev2));

            LogService.Debug("Add Main Device List End!");
            return devList;
        }

        /// <summary>
        /// Result "0" is the only success value. On failure DevFormType keeps whatever the caller's
        /// entity had.
        /// </summary>
        private void SetProcessResultValue(DeviceEntity device, DeviceEntity resultDev)
        {
            device.DevCode = resultDev.DevCode;
            device.NVRCode = resultDev.NVRCode;
            device.DevName = resultDev.DevName;
            device.Result = resultDev.Result;
            device.IsSucceed = resultDev.Result == "0";
            if (device.IsSucceed)
            {
                if (!string.IsNullOrEmpty(device.DevModelType))
                {
                    // The template list is fetched again for each device, and the first template
                    // with the same model type sets the form type.
                    MainDevice mainDevice = DeviceTemplateBusiness.GetDeviceList().FirstOrDefault(n => n.DevModelType == device.DevModelType);
                    if (mainDevice != null)
                    {
                        device.DevFormType = mainDevice.DevFormType;
                    }
                }
            }
        }

        /// <summary>
        /// Shallow property copy of the device, with the form type overridden by the one from the
        /// template join.
        /// </summary>
        private static DeviceEntity CloneDevice(DeviceEntity dev, DevFormType devFormType)
        {
            DeviceEntity device = new DeviceEntity();
            Copy(dev, ref device);
            device.DevFormType = devFormType;
            return device;
        }

        /// <summary>
        /// 查询主设备
        /// </summary>
        /// <param name="searchEntity"></param>
        /// <returns></returns>
        public List<DeviceEntity> SearchMainDevice(DevSearchEntity searchEntity)
        {
            LogService.Debug("Search Main Device Begin!");
            // Only rows 1 to 256 are requested; this method fetches no further pages.
            PageInfo pageInfo = new PageInfo
            {
                FromIndex = 1,
                ToIndex = 256,
                PageSize = 256,
                QueryCondition = new QueryCondition()
            };

            // Each non-empty criterion adds one field. Codes and enum values use Exact matching;
            // names, IPs and model use Fuzzy matching.
            if (!string.IsNullOrEmpty(searchEntity.NVRCode))
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "NVRCode", QueryType = QueryType.Exact, Value = searchEntity.NVRCode });
            }

            if (!string.IsNullOrEmpty(searchEntity.GatewayIP))
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "FloatGW", QueryType = QueryType.Fuzzy, Value = searchEntity.GatewayIP });
            }

            if (!string.IsNullOrEmpty(searchEntity.DeviceName))
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "DevName", QueryType = QueryType.Fuzzy, Value = searchEntity.DeviceName });
            }

            // BALL and STORAGE add no DevType filter, so both act here like "any type".
            if (searchEntity.DevForm != DevFormType.BALL && searchEntity.DevForm != DevFormType.STORAGE)
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "DevType", QueryType = QueryType.Exact, Value = searchEntity.DevForm.ToString() });
            }

            // The vendor filter is skipped when it is null or when its name equals the localised
            // "all" resource text, so the comparison depends on the current language resources.
            if (searchEntity.DevVender != null && searchEntity.DevVender.VenderName != "DevVenderType.All".FindResource())
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "VendorType", QueryType = QueryType.Fuzzy, Value = searchEntity.DevVender.VenderName });
            }

            if (!string.IsNullOrEmpty(searchEntity.DeviceIP))
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "DevIP", QueryType = QueryType.Fuzzy, Value = searchEntity.DeviceIP });
            }

            // AllType means no online filter; any other value is sent as its enum name.
            if (searchEntity.OnlineStatue != OnlineStatueType.AllType)
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "IsOnline", QueryType = QueryType.Exact, Value = searchEntity.OnlineStatue.ToString() });
            }

            if (!string.IsNullOrEmpty(searchEntity.DevModelType))
            {
                pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "DevModelType", QueryType = QueryType.Fuzzy, Value = searchEntity.DevModelType });
            }

            // 添加克隆设备过滤条件
            string devCategoryStatus = null;
            // The DevCategory field is always added; values not listed fall back to "0", the same
            // as All.
            switch (searchEntity.DevCategoryStatue)
            {
                case CloneDevOrNot.All:
                    // 全部类型
                    devCategoryStatus = "0";
                    break;
                case CloneDevOrNot.NotShadowIpc:
                    devCategoryStatus = "1";
                    break;
                case CloneDevOrNot.ShadowIpc:
                    devCategoryStatus = "2";
                    break;
                default:
                    // 全部类型
                    devCategoryStatus = "0";
                    break;
            }

            pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "DevCategory", QueryType = QueryType.Exact, Value = devCategoryStatus });
            // DeleteStatus is always filtered, using the enum's numeric value as text.
            pageInfo.QueryCondition.QueryFieldList.Add(new QueryField { Field = "DeleteStatus", QueryType = QueryType.Exact, Value = ((int)searchEntity.MainDeviceDeleteStatus).ToString() });

            // The domain code goes to the service alongside the page rather than as a query field.
            var result = devManageService.SearchMainDevice(pageInfo, searchEntity.DomainCode);
            LogService.Debug("Search Main Device End!");
            return result;
        }

        /// <summary>
        /// 删除主设备
        /// </summary>
        /// <param name="devCodeList"></param>
        public List<DeviceEntity> DeleteMainDevice(List<string> devCodeList)
        {
            // Returns the service's per-device list unchanged. The same pass-through holds for the
            // complete delete and rollback below.
            return devManageService.DeleteMainDevice(devCodeList);
        }

        /// <summary>
        ///     彻底删除主设备
        /// </summary>
        /// <param name="devCodeList"></param>
        /// <returns></returns>
        public List<DeviceEntity> DeleteDeviceCompletely(List<string> devCodeList)
        {
            return devManageService.DeleteDeviceCompletely(devCodeList);
        }

        /// <summary>
        ///     设备回滚
        /// </summary>
        /// <param name="devCodeList"></param>
        /// <returns></returns>
        public List<DeviceEntity> RollBackDevice(List<string> devCodeList)
        {
            return devManageService.RollBackDevice(devCodeList);
        }

        /// <summary>
        /// 刷新克隆设备
        /// </summary>
        /// <param name="devCodeList"></param>
        public void ShadowDevSync(List<string> devCodeList)
        {
            devManageService.ShadowDevSync(devCodeList);
        }

        /// <summary>
        /// 编辑主设备
        /// </summary>
        /// <param name="currentMainDevice"></param>
        public void EditMainDevice(DeviceEntity currentMainDevice)
        {
            LogService.Debug("Edit Main Device Begin!");
            devManageService.EditMainDevice(currentMainDevice);
            LogService.Debug("Edit Main Device End!");
        }

        /// <summary>
        /// 重命名主设备
        /// </summary>
        /// <param name="domainCode"></param>
        /// <param name="devCode"></param>
        /// <param name="devName"></param>
        public void RenameMainDevice(string domainCode, string devCode, string devName)
        {
            LogService.Debug("Rename Main Device Begin!");
            devManageService.RenameMainDevice(domainCode, devCode, devName);
            LogService.Debug("Rename Main Device End!");
        }

        /// <summary>
        /// 搜索设备信息
        /// </summary>
        /// <param name="searchInfo">要搜索的IP信息</param>
        public void SearchDevices(SearchInfoEntity searchInfo)
        {
            devManageService.SearchDevices(searchInfo);
        }

        /// <summary>
        /// 无规则添加设备
        /// </summary>
        /// <param name="validateEntity"></param>
        /// <returns></returns>
        public DevEntity ValidateDevice(ValidateEntity validateEntity)
        {
            return devManageService.ValidateDevice(validateEntity);
        }

        /// <summary>
        /// 获取设备网络设置
        /// </summary>
        /// <param name="devCode"></param>
        public NetEntity GetNetSetting(string devCode)
        {
            // The requested code is stamped onto the returned entity; a null from the service
            // would throw here.
            var netEntity = devManageService.GetNetSetting(devCode);
            netEntity.DevCode = devCode;
            return netEntity;
        }

        /// <summary>
        /// 保存网络设定
        /// </summary>
        /// <param name="netEntity"></param>
        public void SaveNetSetting(NetEntity netEntity)
        {
            devManageService.SaveNetSetting(netEntity);
        }

        /// <summary>
        /// 获取设备时间设置
        /// </summary>
        /// <param name="devCode"></param>
        public TimeEntity GetTimeSetting(string devCode)
        {
            // Same as GetNetSetting: the code is set on the returned entity, which must not be
            // null.
            var netEntity = devManageService.GetTimeSetting(devCode);
            netEntity.DevCode = devCode;
            return netEntity;
        }

        /// <summary>
        /// 获取设备级联信息
        /// </summary>
        /// <param name="devCode"></param>
        public ClusterCgEntity GetGatewaySetting(string devCode)
        {
            return devManageService.GetGatewaySetting(devCode);
        }

        /// <summary>
        /// 根据设备code查找级联信息
        /// </summary>
        /// <param name="devCode"></param>
        public List<ClusterCgEntity> LoadClusterCgListByDev(string domainCode, string devCode)
        {
            return devManageService.LoadClusterCgListByDev(domainCode, devCode);
        }

        /// <summary>
        /// 保存设备时间设定
        /// </summary>
        /// <param name="devCode"></param>
        /// <param name="timeEntity"></param>
        public void SaveTimeSetting(string devCode, TimeEntity timeEntity)
        {
            // Works on a copy so the default NTP address below doesn't change the caller's entity.
            TimeEntity time = new TimeEntity();
            Copy(timeEntity, ref time);

            // In NTP mode a fixed address stands in only when the caller set no server IP.
            if (time.TimeType == TimeTypeEnum.NTP && string.IsNullOrEmpty(time.NtpServerIp))
            {
                time.NtpServerIp = "192.168.0.1";
            }
            // The service receives the copy, possibly with the default address; the caller's
            // entity is left unchanged.
            devManageService.SaveTimeSetting(devCode, time);
        }

        /// <summary>
        /// 保存设备级联设定
        /// </summary>
        /// <param name="cgEntity"></param>
        public void SaveGatewaySetting(ClusterCgDevEntity cgEntity)
        {
            devManageService.SaveGatewaySetting(cgEntity);
        }

        /// <summary>
        /// 重启单个设备
        /// </summary>
        /// <param name="devCode"></param>
        public void RebootDevice(string devCode, RebootTypeEnum rebootType)
        {
            devManageService.RebootDevice(devCode, rebootType);
        }

        /// <summary>
        /// 克隆单台设备
        /// </summary>
        /// <param name="deviceEntity"></param>
        public void CloneDevice(DeviceEntity deviceEntity, string domaincode, string nvrcode)
        {
            // Device-entity overload; the ShareDevEntity overload below forwards to the service
            // the same way.
            devManageService.CloneDevice(deviceEntity, domaincode, nvrcode);
        }

        /// <summary>
        /// 克隆共享设备
        /// </summary>
        /// <param name="deviceEntity"></param>
        public void CloneDevice(ShareDevEntity deviceEntity, string domaincode, string nvrcode)
        {
            devManageService.CloneDevice(deviceEntity, domaincode, nvrcode);
        }

        /// <summary>
        /// 设备归属转移
        /// </summary>
        /// <param name="shiftDevInfos"></param>
        /// <returns></returns>
        public string MigrateDevice(DevMigrateEntity shiftDevInfos, string domainCode)
        {
            // The service's string result is returned unchanged to the caller.
            return devManageService.MigrateDevice(shiftDevInfos, domainCode);
        }

        /// <summary>
        /// Passes the server code straight to the service's StopSearchDevices.
        /// </summary>
        public void StopSearchDevices(string serverCode)
        {
            devManageService.StopSearchDevices(serverCode);
        }

        /// <summary>
        /// 配置密码
        /// </summary>
        /// <param name="devCode"></param>
        /// <param name="deviceUser"></param>
        /// <param name="devicePassword"></param>
        /// <param name="deviceRegPassword"></param>
        public void ConfigMainDevPassword(string devCode, string deviceUser, string devicePassword, string deviceRegPassword)
        {
            // User, password and registration password are all forwarded as given, without checks.
            devManageService.ConfigMainDevPassword(devCode, deviceUser, devicePassword, deviceRegPassword);
        }

        /// <summary>
        /// 导入配置
        /// </summary>
        /// <param name="devCode"></param>
        /// <param name="fileName"></param>
        public void ImportConfigFile(string devCode, string fileName)
        {
            devManageService.ImportConfigFile(devCode, fileName);
        }

        /// <summary>
        /// 导出配置
        /// </summary>
        /// <param name="devCode"></param>
        /// <param name="filePath"></param>
        public void ExportConfigFile(string devCode, string filePath)
        {
            devManageService.ExportConfigFile(devCode, filePath);
        }

        /// <summary>
        /// Copies the values of public instance properties from source to target by exact,
        /// case-sensitive name. It uses runtime types, so a null source or target throws. There is
        /// no type conversion, so SetValue throws on incompatible types. Reference-typed values end
        /// up shared by both objects. The ref parameter is never reassigned; only the target's
        /// properties change.
        /// </summary>
        public static void Copy<T, T1>(T orientobj, ref T1 targetobj)
        {
            var orientType = orientobj.GetType();
            var tartgetType = targetobj.GetType();
            var fromMembers = orientType.GetProperties();
            var ToMembers = tartgetType.GetProperties();
            foreach (var member in fromMembers)
            {
                foreach (var targetmember in ToMembers.Where(targetmember => string.Equals(member.Name, targetmember.Name)))
                {
                    // Only a public setter counts; properties that are read-only or have a
                    // non-public setter are skipped silently.
                    if (targetmember.GetSetMethod(false) != null)
                    {
                        targetmember.SetValue(targetobj, member.GetValue(orientobj, null), null);
                    }
                    // Stops after the first property with a matching name, so each source property
                    // is written at most once.
                    break;
                }
            }
        }

        /// <summary>
        ///  设备通道刷新
        /// </summary>
        public void ChannelSync(string devCode)
        {
            // Channel refresh for one device code, forwarded as is.
            devManageService.ChannelSync(devCode);
        }

        /// <summary>
        /// 设置通道使能
        /// </summary>
        /// <param name="video"></param>
        /// <param name="channelEnable"></param>
        public void SetChannelEnable(VideoChannelBasicInfo video, string channelEnable)
        {
            // The enable flag is passed through as a string; its allowed values are checked only
            // by the service, if at all.
            devManageService.SetChannelEnable(video, channelEnable);
        }

        /// <summary>
        /// 批量设置通道使能
        /// </summary>
        /// <param name="videoList"></param>
        /// <param name="channelEnable"></param>
        public void SetBatchChannelEnable(List<VideoChannelBasicInfo> videoList, string channelEnable)
        {
            // Batch form of SetChannelEnable: the whole list goes to the service in one call with
            // the same flag.
            devManageService.SetBatchChannelEnable(videoList, channelEnable);
        }
    }
}
