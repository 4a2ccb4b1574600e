/*
 * Plan-management operations on top of a PlanManagementService. Most methods forward their
 * arguments to that service and return its result unchanged. The preset and cruise queries also
 * turn their results into TrackInfoEntity items and append them to a caller-supplied list, so
 * calling both builds one combined track list keyed by "index,type". ExtractPresetOrCruisePlan
 * splits a full day-plan list by track type, and MapTrackIdWithName fills track names into plan
 * time slots by matching each slot's track index and type against the preset and cruise lists. No
 * state is kept besides the service instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.CommonService.Plan;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.CommonBusiness.Plan
{
    /// <summary>
    /// Class PlanManagementBusiness.
    /// </summary>
    public class PlanManagementBusiness
    {
        /// <summary>
        /// Created once per business object and used by every forwarding method below.
        /// </summary>
        readonly PlanManagementService PlanManagementService = new PlanManagementService();
        /// <summary>
        /// 批量拉取录制计划完成状态
        /// </summary>
        /// <returns>List&lt;PlanStatusInfoEntity&gt;.</returns>
        public List<PlanStatusInfoEntity> GetPlanStatus(PlanStatusReqEntity reqEntity)
        {
            return PlanManagementService.GetPlanStatus(reqEntity);
        }

        /// <summary>
        /// 设置巡航计划列表
        /// </summary>
        /// <param name="newCruisePlanItem">要保存的巡航计划结构体</param>
        /// <returns>是否设置成功</returns>
        public bool SetCruisePlan(CruisePlanInfoEntity newCruisePlanItem)
        {
           return PlanManagementService.SetCruisePlan(newCruisePlanItem);
        }

        /// <summary>
        /// 获取巡航计划
        /// </summary>
        /// <param name="strPlanCameraCode">摄像机名称</param>
        public CruisePlanInfoEntity GetCruisePlan(string strPlanCameraCode)
        {
            return PlanManagementService.GetCruisePlan(strPlanCameraCode);
        }

        /// <summary>
        /// 获取预置位信息
        /// </summary>
        /// <param name="cameraCode">摄像机</param>
        /// <param name="trackInfoLst">追踪信息列表</param>
        public List<PTZPreSetLocationEntity> GetPreSetLocationInfo(string cameraCode, List<TrackInfoEntity> trackInfoLst)
        {

            // This raw service result is what the method returns, whether or not anything is
            // appended to trackInfoLst.
            var result =  PlanManagementService.GetPreSetLocationInfo(cameraCode);
            var trackList = new List<TrackInfoEntity>();
            // Items are appended only when the query returned at least one preset and the caller
            // passed a list; a null trackInfoLst just skips this step.
            if (null != result && 0 < result.Count && null != trackInfoLst)
            {
                // TrackTypeAndIndex joins the id and the type name, e.g. preset id 3 gives
                // "3,PRESET", so a preset and a cruise that share an index still get distinct
                // keys.
                trackList = result.Select(p => new TrackInfoEntity()
                {
                    TrackType = PlanType.PRESET,
                    TrackName = p.PreSetLocationName,
                    TrackIndex = p.PreSetLocationID,
                    TrackTypeAndIndex = p.PreSetLocationID + "," + PlanType.PRESET.ToString()
                }).ToList();

                // AddRange keeps any entries already in the list and does not check for
                // duplicates, so calling this twice for one camera appends its presets twice.
                trackInfoLst.AddRange(trackList);
            }
            return result;
        }

        /// <summary>
        /// 获取巡航列表
        /// </summary>
        /// <param name="strCruiseCameraCode">摄像机名称</param>
        /// <param name="trackInfoLst">追踪信息列表</param>
        public List<PTZCruiseEntity> GetCruiseListInfo(string strCruiseCameraCode, List<TrackInfoEntity> trackInfoLst)
        {

            var result = PlanManagementService.GetCruiseListInfo(strCruiseCameraCode);
            var trackList = new List<TrackInfoEntity>();
            // Appending follows the same rule as for presets: a non-empty result and a non-null
            // list are both required.
            if (null != result && 0 < result.Count && null != trackInfoLst)
            {
                // TrackType comes from each cruise's own CruiseType, e.g. index 2 of type CRUISE1
                // gives the key "2,CRUISE1".
                trackList = result.Select(p => new TrackInfoEntity()
                {
                    TrackType = p.CruiseType,
                    TrackName = p.TrackName,
                    TrackIndex = p.TrackIndex,
                    TrackTypeAndIndex = p.TrackIndex + "," + p.CruiseType.ToString()
                }).ToList();

                trackInfoLst.AddRange(trackList);
            }
            return result;
        }

        /// <summary>
        /// 从预置位列表里根据预案时间列表里的 ID 索引 与轨迹类型类型 搜索 预置位列表和速度列表的名字(根据 NVR 的功能代码，NVR 设置预置位计划各效时，只返回 100个预置位 ID，页面中文件名要自行匹配)
        /// </summary>
        /// <param name="planList">预置位预案列表</param>
        /// <param name="presetTrackInfoList">预置位列表</param>
        /// <param name="cruiseTrackInfoList">巡航列表</param>
        public void MapTrackIdWithName(List<DayPlanInfoEntity> planList, List<PTZPreSetLocationEntity> presetTrackInfoList, List<PTZCruiseEntity> cruiseTrackInfoList)
        {
            // If any of the three lists is null, nothing is changed.
            if (null == planList || null == presetTrackInfoList || null == cruiseTrackInfoList)
                return;
            foreach (var dayPlanInfoEntity in planList)
            {
                foreach (var dayPlanTimeInfoEntity in dayPlanInfoEntity.DayPlanTimeInfoList)
                {
                    // A slot is matched by its track index together with its track type.
                    var trackIndex = dayPlanTimeInfoEntity.TrackInfoItem.TrackIndex;
                    var trackType = dayPlanTimeInfoEntity.TrackInfoItem.TrackType;

                    // Presets are found by id alone in the preset list; every other track type is
                    // looked up in the cruise list.
                    if (PlanType.PRESET == trackType)
                    {
                        // The first preset with that id wins; if none matches, the slot keeps the
                        // name it already had.
                        var item = presetTrackInfoList.FirstOrDefault(p => p.PreSetLocationID == trackIndex);
                        if (null != item)
                        {
                            dayPlanTimeInfoEntity.TrackInfoItem.TrackName = item.PreSetLocationName;
                        }
                    }
                    else
                    {
                        // Cruises must match both index and type, so index 1 of CRUISE1 and index
                        // 1 of CRUISE2 resolve to different names.
                        var item = cruiseTrackInfoList.FirstOrDefault(p => p.TrackIndex == trackIndex && p.CruiseType == trackType);
                        if (null != item)
                        {
                            dayPlanTimeInfoEntity.TrackInfoItem.TrackName = item.TrackName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 将获 "预置位" 以及 "巡航 + 速度控制" 的计划(拉取数据中所有类型的计划)，分别按要求提取为"预置位"或者"巡航 + 速度控制"列表，
        /// NVR服务器采用统一的存储形式(预置位和巡航+速度控制存储方式是一样的)
        /// </summary>
        /// <param name="planType">计划类型，预置位还是巡航</param>
        /// <param name="allPlan">从服务器拉取的服务求解果集</param>
        public List<DayPlanInfoEntity> ExtractPresetOrCruisePlan(PlanType planType, List<DayPlanInfoEntity> allPlan)
        {
            // A null or empty input yields an empty list.
            var presetOrCruisePlanList = new List<DayPlanInfoEntity>();
            if (null != allPlan && 0 < allPlan.Count)
            {
                // Only PRESET selects preset slots; any other planType value falls into the cruise
                // branch, which keeps CRUISE1 and CRUISE2 slots.
                if (PlanType.PRESET == planType)
                {
                    foreach (DayPlanInfoEntity dayPlanInfo in allPlan)
                    {
                        var itemDayPlan = dayPlanInfo;
                        //仅获取要刷选的轨迹类类型的数据
                        var findIteams =
                            itemDayPlan.DayPlanTimeInfoList.Where(
                                p => p.TrackInfoItem.TrackType == PlanType.PRESET).ToList();
                        // Days with no matching slots are left out entirely, so the result can
                        // hold fewer days than the input.
                        if (0 < findIteams.Count)
                        {
                            // Each kept day is rebuilt with the filtered slots and its original
                            // day type, and TimeInfoNum is reset to the filtered count; e.g. a day
                            // with 4 slots of which 3 are presets yields TimeInfoNum 3.
                            var extractPlanInfo = new DayPlanInfoEntity()
                            {
                                PlanInfoDayType = itemDayPlan.PlanInfoDayType,
                                DayPlanTimeInfoList = findIteams,
                                TimeInfoNum = findIteams.Count
                            };
                            presetOrCruisePlanList.Add(extractPlanInfo);
                        }
                    }
                }
                else
                {
                    foreach (DayPlanInfoEntity dayPlanInfo in allPlan)
                    {
                        var itemDayPlan = dayPlanInfo;
                        //仅获取要刷选的轨迹类类型的数据
                        var findIteams =
                            itemDayPlan.DayPlanTimeInfoList.Where(
                                p => p.TrackInfoItem.TrackType == PlanType.CRUISE1 || p.TrackInfoItem.TrackType == PlanType.CRUISE2)
                                .ToList();
                        if (0 < findIteams.Count)
                        {
                            var extractPlanInfo = new DayPlanInfoEntity()
                            {
                                PlanInfoDayType = itemDayPlan.PlanInfoDayType,
                                DayPlanTimeInfoList = findIteams,
                                TimeInfoNum = findIteams.Count
                            };
                            // A new day entity is built here as well, so the day objects in
                            // allPlan are not modified.
                            presetOrCruisePlanList.Add(extractPlanInfo);
                        }
                    }
                }
            }
            return presetOrCruisePlanList;
        }

        /// <summary>
        /// 查询告警区域对应的录像计划
        /// </summary>
        /// <param name="domainCode">域编码</param>
        /// <param name="areaCode">区域编码</param>
        /// <returns>A<see cref="AlarmAreaPlanEntity"/> object.</returns>
        public AlarmAreaPlanEntity GetAlarmAreaPlanInfo(string domainCode, string areaCode)
        {
            // The domain code and area code are passed to the service unchanged, and its entity is
            // returned as is.
            return PlanManagementService.GetAlarmAreaPlanInfo(domainCode, areaCode);
        }

        /// <summary>
        /// 保存区域报警录像计划
        /// </summary>
        /// <param name="alarmAreaPlanEntity">A <see cref="AlarmAreaPlanEntity"/> object.</param>
        public void SaveAlarmAreaPlanInfo(string domainCode, AlarmAreaPlanEntity alarmAreaPlanEntity)
        {
            // The entity is saved under the given domain code; this layer returns nothing from the
            // save.
            PlanManagementService.SaveAlarmAreaPlanInfo(domainCode, alarmAreaPlanEntity);
        }

        /// <summary>
        /// 删除告警区域报警录像计划
        /// </summary>
        /// <param name="alarmAreaId">告警区域ID</param>
        public void DelAlarmAreaPlanInfo(string domainCode, string alarmAreaId)
        {
            // The area plan is removed by alarm area id within the given domain.
            PlanManagementService.DelAlarmAreaPlanInfo(domainCode, alarmAreaId);
        }
    }
}
