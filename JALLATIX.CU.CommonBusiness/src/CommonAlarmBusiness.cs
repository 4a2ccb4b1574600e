/*
 * Alarm business logic built on one static CommonAlarmService shared by every method. The list
 * readers page through the service by rewriting the caller's PageInfo window until the reported
 * total is covered. They then fill in empty type and level names from resources, so callers
 * receive display-ready entries. SetLocalAlarmOcx pushes the alarm popup settings to the local
 * control under a static lock and then saves the same flags through ICSharpCode's PropertyService.
 * The remaining methods forward confirm, revoke, commission, alarm-output and area-guard requests,
 * sometimes stamping area IDs or adding the alarm source first.
 */
using JALLATIX.CU.CommonService;
using JALLATIX.CU.CommonService.Common;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Services;
using System.Collections.Generic;
using System.Linq;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// 报警公共业务读取类
    /// </summary>
    public class CommonAlarmBusiness
    {
        /// <summary>
        /// A single instance shared by the static and the instance methods alike, so instances of
        /// this class carry no service state of their own.
        /// </summary>
        private static readonly CU.CommonService.CommonAlarmService service = new CU.CommonService.CommonAlarmService();

        /// <summary>
        /// Static, so calls to SetLocalAlarmOcx from separate instances still run one at a time.
        /// </summary>
        private static readonly object lockObj = new object();

        #region 读取报警类型列表

        /// <summary>
        /// 读取报警类型列表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<AlarmTypeEntity> GetAllAlarmTypes(PageInfo entity)
        {
            //记录从服务器上获取的报警类型列表
            List<AlarmTypeEntity> resultList = new List<AlarmTypeEntity>();
            // Holds the total reported by the latest page; it caps resultList so a page holding
            // more rows than that total cannot push the list past it.
            uint realNum = 0;
            // Worked trace with PageSize 100, RealNum 250 and a first window of 1–100: 100 rows
            // are added and the next window is 101–200. Then 201–300 is clamped to 201–250, and
            // after that page ToIndex 250 is not below 250, so the loop stops. The caller must set
            // the first FromIndex and ToIndex.
            while (true)
            {
                //获取列表数据
                RecordAlarmTypeResultEntity result = service.GetAllAlarmTypeList(entity);

                //获取的数据为空 退出循环
                if (result.PageInfo == null || result.AlarmTypeList == null || result.PageInfo.RealNum == 0)
                {
                    // A missing page or a zero total ends the loop, and rows gathered from earlier
                    // pages are kept.
                    break;
                }

                //备份列表总数
                realNum = result.PageInfo.RealNum;

                //记录在resultList中
                if (result.AlarmTypeList != null)
                {
                    foreach (AlarmTypeEntity alarmTypeEntity in result.AlarmTypeList)
                    {
                        // Stops adding as soon as the list reaches the latest reported total, even
                        // partway through a page.
                        if (resultList.Count >= realNum)
                        {
                            break;
                        }
                        resultList.Add(alarmTypeEntity);
                    }
                }

                //获取的总数 比当前index大 进入循环继续获取数据
                if (result.PageInfo.RealNum <= result.PageInfo.ToIndex)
                {
                    // Ends once the page just read reaches the total, for example ToIndex 250 with
                    // RealNum 250.
                    break;
                }

                // Writes into the caller's PageInfo, so after return it holds the last window
                // requested, not the one passed in.
                entity.FromIndex = result.PageInfo.ToIndex + 1;
                entity.ToIndex = result.PageInfo.ToIndex + entity.PageSize;

                // Clamps the window end to the total, so the final request never asks for rows
                // beyond it.
                if (entity.ToIndex > result.PageInfo.RealNum)
                {
                    entity.ToIndex = result.PageInfo.RealNum;
                }
            }

            //Localization
            List<AlarmTypeEntity> list = new List<AlarmTypeEntity>();
            // Null entries are dropped; an empty AlarmTypeName is replaced by the resource found
            // for the AlarmType value.
            foreach (AlarmTypeEntity alarmTypeEntity in resultList)
            {
                if (alarmTypeEntity != null)
                {
                    if (string.IsNullOrEmpty(alarmTypeEntity.AlarmTypeName))
                        alarmTypeEntity.AlarmTypeName = alarmTypeEntity.AlarmType.FindResource();
                    list.Add(alarmTypeEntity);
                }
            }
            return list;
        }

        #endregion


        #region 根据域编码 读取报警类型列表

        /// <summary>
        /// 根据域编码 读取报警类型列表
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="domainCode"></param>
        /// <returns></returns>
        public static List<AlarmTypeEntity> GetAllAlarmTypes(PageInfo entity, string domainCode)
        {
            //记录从服务器上获取的报警类型列表
            List<AlarmTypeEntity> resultList = new List<AlarmTypeEntity>();
            // Same paging, cap and naming as the overload above; the only difference is that
            // domainCode is passed to every page request.
            uint realNum = 0;
            while (true)
            {
                //获取列表数据
                RecordAlarmTypeResultEntity result = service.GetAllAlarmTypeList(entity, domainCode);

                //获取的数据为空 退出循环
                if (result.PageInfo == null || result.AlarmTypeList == null || result.PageInfo.RealNum == 0)
                {
                    break;
                }

                //备份列表总数
                realNum = result.PageInfo.RealNum;

                //记录在resultList中
                if (result.AlarmTypeList != null)
                {
                    foreach (AlarmTypeEntity alarmTypeEntity in result.AlarmTypeList)
                    {
                        if (resultList.Count >= realNum)
                        {
                            break;
                        }
                        resultList.Add(alarmTypeEntity);
                    }
                }

                //获取的总数 比当前index大 进入循环继续获取数据
                if (result.PageInfo.RealNum <= result.PageInfo.ToIndex)
                {
                    break;
                }

                // As in the other overload, this mutates the caller's PageInfo.
                entity.FromIndex = result.PageInfo.ToIndex + 1;
                entity.ToIndex = result.PageInfo.ToIndex + entity.PageSize;

                if (entity.ToIndex > result.PageInfo.RealNum)
                {
                    entity.ToIndex = result.PageInfo.RealNum;
                }
            }

            //Localization
            List<AlarmTypeEntity> list = new List<AlarmTypeEntity>();
            foreach (AlarmTypeEntity alarmTypeEntity in resultList)
            {
                if (alarmTypeEntity != null)
                {
                    if (string.IsNullOrEmpty(alarmTypeEntity.AlarmTypeName))
                        alarmTypeEntity.AlarmTypeName = alarmTypeEntity.AlarmType.FindResource();
                    list.Add(alarmTypeEntity);
                }
            }
            return list;
        }
        #endregion

        #region 根据报警联动查询联动设备列表

        /// <summary>
        /// 根据报警联动查询联动设备列表
        /// </summary>
        /// <param name="alarmLinkage"></param>
        /// <returns></returns>
        public List<DeviceEntity> GetAlarmLinkageDeviceList(AlarmLinkageDelDtlRequestEntity alarmLinkage)
        {
            // The service result is returned directly, with no paging or naming.
            return service.GetAlarmLinkageListByAlarm(alarmLinkage);
        }

        #endregion

        #region 读取报警历史记录

        /// <summary>
        /// 读取报警历史记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static List<AlarmHistoryEntity> GetAlarmInfos(PageInfo entity)
        {
            //记录从服务器上获取的报警历史记录列表
            List<AlarmHistoryEntity> resultList = new List<AlarmHistoryEntity>();
            // Same paging loop as GetAllAlarmTypes, but naming happens afterwards in
            // AlarmTypeInternational and null entries are not filtered out.
            uint realNum = 0;
            while (true)
            {
                //获取列表数据
                RecordAlarmInfoResultEntity result = service.GetAlarmInfoList(entity);

                //获取的数据为空 退出循环
                if (result.PageInfo == null || result.AlarmInfoList == null || result.PageInfo.RealNum == 0)
                {
                    break;
                }

                //备份列表总数
                realNum = result.PageInfo.RealNum;

                //记录在resultList中
                if (result.AlarmInfoList != null)
                {
                    foreach (AlarmHistoryEntity entity1 in result.AlarmInfoList)
                    {
                        if (resultList.Count >= realNum)
                        {
                            break;
                        }
                        resultList.Add(entity1);
                    }
                }

                //获取的总数 比当前index大 进入循环继续获取数据
                if (result.PageInfo.RealNum <= result.PageInfo.ToIndex)
                {
                    break;
                }

                entity.FromIndex = result.PageInfo.ToIndex + 1;
                entity.ToIndex = result.PageInfo.ToIndex + entity.PageSize;

                if (entity.ToIndex > result.PageInfo.RealNum)
                {
                    entity.ToIndex = result.PageInfo.RealNum;
                }
            }

            // The names are filled in on the same entry objects, so resultList comes back with
            // display names set.
            AlarmTypeInternational(ref resultList);

            return resultList;
        }

        /// <summary>
        /// 读取导出用的报警历史记录（总数超过10000条时不读取）
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="realNum">记录总数</param>
        public static List<AlarmHistoryEntity> GetAlarmInfosForExport(PageInfo entity,out int realNum)
        {
            // Unlike GetAlarmInfos, this loop stops when a page is null or empty, or when the
            // collected count reaches the total; it does not compare against ToIndex.
            RecordAlarmInfoResultEntity result;
            List<AlarmHistoryEntity> resultList = new List<AlarmHistoryEntity>();
            // Zero is reported if the very first page is empty or null.
            realNum = 0;
            while (true)
            {
                //获取列表数据
                result = service.GetAlarmInfoList(entity);

                //获取的数据为空 退出循环
                if (result == null || result.AlarmInfoList == null || result.AlarmInfoList.Count == 0)
                {
                    break;
                }

                // The out value is updated on every page, so the caller learns the total even when
                // no rows are returned.
                realNum = (int)result.PageInfo.RealNum;
                // If the total is over 10000, the loop breaks before this page is added. On the
                // first page, RealNum 12000 gives an empty list and realNum 12000.
                if (realNum > 10000)
                {
                    break;
                }

                //记录在resultList中
                result.AlarmInfoList.ForEach(item =>
                {
                    // Same naming rules as AlarmTypeInternational, applied as each page is added:
                    // only empty names are filled, and only when a source value exists.
                    if (string.IsNullOrEmpty(item.AlarmTypeName) &&
                        !string.IsNullOrEmpty(item.AlarmType))
                    {
                        item.AlarmTypeName = ResourcesService.FindResouce(item.AlarmType);
                    }

                    if (string.IsNullOrEmpty(item.AlarmLevelName) &&
                        !string.IsNullOrEmpty(item.AlarmLevelValue))
                    {
                        // Level "0" gets an empty name; any other value looks up a key made by
                        // appending the value, so "2" gives "ALARM_LEVEL_NAME2".
                        if (item.AlarmLevelValue == "0")
                        {
                            item.AlarmLevelName = string.Empty;
                        }
                        else
                        {
                            item.AlarmLevelName = ("ALARM_LEVEL_NAME" + item.AlarmLevelValue).FindResource();
                        }
                    }

                    // Unlike the other readers, there is no per-page cap against the total here.
                    resultList.Add(item);
                });

                //获取的总数 比当前index大 进入循环继续获取数据
                if (resultList.Count >= result.PageInfo.RealNum)
                {
                    break;
                }

                // The next window starts just past the last returned index and is clamped to the
                // total below, the same as in GetAllAlarmTypes.
                entity.FromIndex = result.PageInfo.ToIndex + 1;
                entity.ToIndex = result.PageInfo.ToIndex + entity.PageSize;

                if (entity.ToIndex > result.PageInfo.RealNum)
                {
                    entity.ToIndex = result.PageInfo.RealNum;
                }
            }

            return resultList;
        }

        /// <summary>
        /// 读取一页报警历史记录
        /// </summary>
        /// <param name="entity"></param>
        public static JALLATIX.CU.Entity.DTO.RecordAlarmInfoResultEntity GetOnePageAlarmInfos(PageInfo entity)
        {
            //获取列表数据
            RecordAlarmInfoResultEntity result = service.GetAlarmInfoList(entity);
            // Only one request is made, with no paging, and the entries inside the returned result
            // are named in place.
            if (result.AlarmInfoList != null)
            {
                // Copied into a local because a property cannot be passed by ref; it is the same
                // list object, so the result sees the names.
                List<AlarmHistoryEntity> alarmInfoList = result.AlarmInfoList;
                AlarmTypeInternational(ref alarmInfoList);
            }

            return result;
        }

        /// <summary>
        /// Only empty names are filled, and names already set are kept. Every entry is
        /// dereferenced, so the list is expected to hold no null entries.
        /// </summary>
        public static void AlarmTypeInternational(ref List<AlarmHistoryEntity> alarmHisList)
        {
            foreach (AlarmHistoryEntity his in alarmHisList)
            {
                // The type name is looked up only when AlarmType has a value to use as the
                // resource key.
                if (string.IsNullOrEmpty(his.AlarmTypeName) &&
                    !string.IsNullOrEmpty(his.AlarmType))
                {
                    his.AlarmTypeName = ResourcesService.FindResouce(his.AlarmType);
                }

                if (string.IsNullOrEmpty(his.AlarmLevelName) &&
                    !string.IsNullOrEmpty(his.AlarmLevelValue))
                {
                    // Level "0" is given an empty name instead of a resource lookup.
                    if (his.AlarmLevelValue == "0")
                    {
                        his.AlarmLevelName = string.Empty;
                    }
                    else
                    {
                        // The resource key is "ALARM_LEVEL_NAME" plus the level value, for example
                        // "ALARM_LEVEL_NAME3" for level 3.
                        his.AlarmLevelName = ("ALARM_LEVEL_NAME" + his.AlarmLevelValue).FindResource();
                    }
                }
            }
        }
        #endregion

        #region OCX报警弹出设置
        /// <summary>
        /// Counts the calls that reached the service, per instance; nothing shown here reads it.
        /// </summary>
        private int SetIndex { get; set; }

        /// <summary>
        /// OCX报警弹出设置
        /// </summary>
        /// <param name="contentObject"></param>
        /// <returns></returns>
        public uint SetLocalAlarmOcx(LocalAlarmContentObjectEntity contentObject)
        {
            // The service call, the property writes and the save happen as one unit under the
            // shared static lock.
            lock (lockObj)
            {
                // When the control input string is empty, 100 is returned without calling the
                // service and without touching any stored property.
                const uint defaultValue = 100;
                uint result = defaultValue;
                string content = service.GetOcxInputString(contentObject);
                if (string.IsNullOrEmpty(content))
                {
                    return result;
                }

                // The service result is what the method returns, whatever the property writes
                // below do.
                result = service.SetLocalAlarmOcx(content);

                SetIndex = SetIndex + 1;
                // In cycle mode four values are stored, including the time and the popup alarm
                // types. Otherwise only the two flags are written, and any earlier CycleNoticeTime
                // and CycleAlarmShowPopup stay stored.
                if (contentObject.IsCycleNoticeAlarm)
                {
                    ICSharpCode.Core.PropertyService.Set("IsOneNoticeAlarm", contentObject.IsOneNoticeAlarm.ToString());
                    ICSharpCode.Core.PropertyService.Set("CycleNoticeTime", contentObject.CycleNoticeTime.ToString());
                    ICSharpCode.Core.PropertyService.Set("IsCycleNoticeAlarm", contentObject.IsCycleNoticeAlarm.ToString());
                    ICSharpCode.Core.PropertyService.Set("CycleAlarmShowPopup", contentObject.CycleAlarmShowPopup.AlarmTypes);
                }
                else
                {
                    ICSharpCode.Core.PropertyService.Set("IsOneNoticeAlarm", contentObject.IsOneNoticeAlarm.ToString());
                    ICSharpCode.Core.PropertyService.Set("IsCycleNoticeAlarm", contentObject.IsCycleNoticeAlarm.ToString());
                }

                // Saved once after all Set calls, so the stored properties change together.
                ICSharpCode.Core.PropertyService.Save();
                return result;
            }
        }
        #endregion

        #region 确认报警

        /// <summary>
        /// 确认报警
        /// </summary>
        /// <param name="alarmEventId">报警事件ID</param>
        /// <param name="alarmInCode">报警源编码</param>
        /// <param name="operateInfo">操作内容</param>
        /// <param name="operateTime">操作时间</param>
        public static void ConfirmAlarm(string alarmEventId, string alarmInCode, string operateInfo, string operateTime)
        {
            service.ConfirmAlarm(alarmEventId, alarmInCode, operateInfo, operateTime);
        }

        #endregion

        #region 撤销报警

        /// <summary>
        /// 撤销报警
        /// </summary>
        /// <param name="alarmEventId">报警事件ID</param>
        /// <param name="alarmInCode">报警源编码</param>
        /// <param name="operateInfo">操作内容</param>
        /// <param name="operateTime">操作时间</param>
        public static void RevokeAlarm(string alarmEventId, string alarmInCode, string operateInfo, string operateTime)
        {
            service.RevokeAlarm(alarmEventId, alarmInCode, operateInfo, operateTime);
        }
        #endregion

        #region 通知处理报警

        /// <summary>
        /// 通知处理报警
        /// </summary>
        /// <param name="alarmEventId">报警事件ID</param>
        /// <param name="alarmInCode">报警源编码</param>
        /// <param name="userList">通知用户列表</param>
        public static void CommissionUserList(string alarmEventId, string alarmInCode, List<UserEntity> userList)
        {
            service.CommissionUserList(alarmEventId, alarmInCode, userList);
        }
        #endregion

        #region 取得帮助文件

        /// <summary>
        /// 取得帮助文件
        /// </summary>
        /// <param name="alarmIndCode"></param>
        /// <param name="alarmType"></param>
        /// <returns></returns>
        public static string GetHelpInfoText(string alarmIndCode, string alarmType)
        {
            return service.GetHelpInfoText(alarmIndCode, alarmType);
        }
        #endregion

        #region 获取报警防区列表

        /// <summary>
        /// 获取报警防区列表
        /// </summary>
        /// <param name="domainCode"></param>
        /// <returns></returns>
        public List<AlarmAreaEntity> GetAlarmAreaList(string domainCode)
        {
            // A null or empty domain returns an empty list without calling the service.
            if (string.IsNullOrEmpty(domainCode))
            {
                return new List<AlarmAreaEntity>();
            }

            // A default PageInfo is sent, so the window is whatever PageInfo's defaults give.
            PageInfo pageInfo = new PageInfo();

            List<AlarmAreaEntity> alarmAreaEntities = service.GetAlarmAreaList(pageInfo, domainCode);

            // Stamps each alarm input with the ID of the area that owns it. Areas with a null
            // AlarmInList are skipped.
            alarmAreaEntities.ForEach(n => { if (n.AlarmInList != null) n.AlarmInList.ForEach(m => m.AlarmAreaID = n.AlarmAreaID); });

            return alarmAreaEntities;
        }

        #endregion

        #region 根据防区编码 读取防区信息

        /// <summary>
        /// 读取防区信息
        /// </summary>
        /// <param name="strDomainCode"></param>
        /// <param name="strAreaId"></param>
        public AlarmAreaEntity SearchAlarmAreaInfo(string strDomainCode, string strAreaId)
        {
            var entity = service.SearchAlarmAreaInfo(strDomainCode, strAreaId);
            // Like GetAlarmAreaList, this stamps each input with an area ID, but the ID comes from
            // the caller's strAreaId rather than from the returned entity.
            if (entity.AlarmInList != null)
            {
                foreach (AlarmInEntity alarmInEntity in entity.AlarmInList)
                {
                    alarmInEntity.AlarmAreaID = strAreaId;
                }
            }
            return entity;
        }
        #endregion

        #region 开始告警输出
        /// <summary>
        /// 开始告警输出
        /// </summary>
        /// <param name="devCode"></param>
        public void StartAlarmOut(string devCode)
        {
            // Forwards the device code unchanged.
            service.StartAlarmOut(devCode);
        }
        #endregion

        #region 停止告警输出

        /// <summary>
        /// 停止告警输出
        /// </summary>
        /// <param name="devCode"></param>
        public void StopAlarmOut(string devCode)
        {
            service.StopAlarmOut(devCode);
        }
        #endregion

        #region 布防报警防区

        /// <summary>
        /// 布防报警防区
        /// </summary>
        /// <param name="areaCode"></param>
        public void StartAlarmAreaGuard(string domainCode, string areaCode)
        {
            // The domain code and the area code are passed through as given.
            service.StartAlarmAreaGuard(domainCode, areaCode);
        }
        #endregion

        #region 撤防报警防区

        /// <summary>
        /// 撤防报警防区
        /// </summary>
        /// <param name="alarmAreaId"></param>
        public void StopAlarmAreaGuard(string domainCode, string alarmAreaId)
        {
            // The domain code and the area ID are passed through as given.
            service.StopAlarmAreaGuard(domainCode, alarmAreaId);
        }

        #endregion

        #region 报警联动抓拍设备列表

        /// <summary>
        /// 报警联动抓拍设备列表
        /// </summary>
        /// <param name="deviceList"></param>
        /// <param name="alarmInfo"></param>
        /// <returns></returns>
        public List<CaptureInfo> GetSnapShotListByAlarm(List<DeviceEntity> deviceList, AlarmInfoEntity alarmInfo)
        {
            //设备列表中没有报警源的话 那么增加一个报警输入
            if (deviceList.All(p => p.DevCode != alarmInfo.AlarmInCode))
            {
                // Adds to the caller's own list. All returns true for an empty list, so an empty
                // list always gains the alarm source entry.
                deviceList.Add(new DeviceEntity
                {
                    DevCode = alarmInfo.AlarmInCode
                });
            }
            // The possibly extended list is what the service receives.
            return service.GetSnapShotListByAlarm(deviceList, alarmInfo);
        }

        #endregion

        #region 获取OCX配置

        /// <summary>
        /// 获取OCX配置
        /// </summary>
        /// <returns></returns>
        public LocalAlarmContentObjectEntity GetLocalAlarmConfig()
        {
            // Returns the configuration held in ServiceBase directly, with no call to the alarm
            // service.
            return ServiceBase.AlarmLocalConfig;
        }

        #endregion

        #region 读取本地配置参数
        /// <summary>
        /// 读取本地配置参数
        /// </summary>
        /// <param name="alarmLocalConfig"></param>
        public static void SetAlarmParam(string alarmLocalConfig)
        {
            // The configuration text is parsed and stored by ServiceBase.LoadAlarmParam.
            ServiceBase.LoadAlarmParam(alarmLocalConfig);
        }
        #endregion
    }
}
