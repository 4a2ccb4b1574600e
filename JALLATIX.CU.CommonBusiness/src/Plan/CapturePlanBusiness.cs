/*
 * Capture (snapshot) plan handling, in two groups. Instance methods pass create, get and delete
 * straight to a CapturePlanService owned by each instance. Static methods convert between capture
 * plan entities and record plan entities: capture to record copies the day type and each slot's
 * start and end times, and record to capture builds a capture entity from a record plan and
 * applies one snap-interval string. CapturePlanEntityToOldPlanEntity combines these, taking a
 * single snap interval from the first slot and converting the whole plan list. The list converters
 * return an empty list, not null, when their input is null or empty.
 */
using System;
using System.Collections.Generic;
using JALLATIX.CU.CommonService.Plan;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness.Plan
{
    public class CapturePlanBusiness
    {
        /// <summary>
        /// The capture plan service
        /// </summary>
        private readonly CapturePlanService CapturePlanService = new CapturePlanService();

        /// <summary>
        /// 创建抓拍计划
        /// </summary>
        /// <param name="planInfo">The plan information.</param>
        /// <returns>System.Int32.</returns>
        public int CreateCapturePlan(CapturePlanEntity planInfo)
        {
            // The service's integer result is passed through unchanged; this layer does not
            // interpret it.
            return CapturePlanService.CreateCapturePlan(planInfo);
        }
        /// <summary>
        /// 获取抓拍计划
        /// </summary>
        /// <param name="cameraCode">The camera code.</param>
        /// <returns>CapturePlanEntity.</returns>
        public CapturePlanEntity GetCapturePlan(string cameraCode)
        {
            return CapturePlanService.GetCapturePlan(cameraCode);
        }
        /// <summary>
        /// 删除抓拍计划
        /// </summary>
        /// <param name="cameracode">The cameracode.</param>
        /// <returns>System.Int32.</returns>
        public int DelCapturePlan(string cameracode)
        {
            return CapturePlanService.DelCapturePlan(cameracode);
        }

        /// <summary>
        /// 抓拍计划类转换为录像计划类
        /// </summary>
        /// <param name="capturePlanInfo">The capture plan information.</param>
        /// <returns>JALLATIX.CU.Entity.DTO.ComPlanInfoEntity.</returns>
        /// <exception cref="System.Exception"></exception>
        public static ComPlanInfoEntity CaptureEntityToRecordPlanEntity(CapturePlanInfoEntity capturePlanInfo)
        {
            // Errors are logged and then rethrown with a bare throw, so the original exception and
            // stack trace still reach the caller.
            try
            {
                var recordplaninfoentity = new ComPlanInfoEntity();
                recordplaninfoentity.DayType = capturePlanInfo.DayType;
                // TimeInfoNum is taken from the source list's count, so it always matches the
                // length of the TimeList built below.
                recordplaninfoentity.TimeInfoNum = capturePlanInfo.TimeList.Count;
                var lsttimeinfo = new List<TimeInfo>();
                // Slots are converted one by one in their original order; e.g. three capture slots
                // become three TimeInfo entries in the same positions.
                capturePlanInfo.TimeList.ForEach(a => lsttimeinfo.Add(CapturePlanTimeInfoToTimInfo(a)));
                recordplaninfoentity.TimeList = lsttimeinfo;
                return recordplaninfoentity;
            }
            catch (Exception e)
            {
                LogService.Error(e);
                throw;
            }
        }

        /// <summary>
        /// 抓拍计划时间类转换为录像计划时间类
        /// </summary>
        /// <param name="capturePlan">The capture plan.</param>
        /// <returns>JALLATIX.CU.Entity.DTO.TimeInfo.</returns>
        /// <exception cref="System.Exception"></exception>
        public static TimeInfo CapturePlanTimeInfoToTimInfo(CapturePlanTimeInfo capturePlan)
        {
            try
            {
                // Only the start and end times are carried over; any per-slot snap interval is not
                // part of TimeInfo and is lost here.
                return new TimeInfo() { _StartTime = capturePlan.StartTime, _EndTime = capturePlan.EndTime };
            }
            catch (Exception e)
            {
                LogService.Error(e);
                throw;
            }
        }

        /// <summary>
        /// 抓拍计划列表转换为录像计划列表
        /// </summary>
        /// <param name="capturePlanInfolst">The capture plan information LST.</param>
        /// <returns>List&lt;JALLATIX.CU.Entity.DTO.ComPlanInfoEntity&gt;.</returns>
        public static List<ComPlanInfoEntity> CaptureEntityListToRecordPlanEntityList(List<CapturePlanInfoEntity> capturePlanInfolst)
        {
            var recordplanlst = new List<ComPlanInfoEntity>();
            // A null or empty input yields an empty list, never null.
            if (capturePlanInfolst.IsNotNull() && capturePlanInfolst.Count > 0)
            {
                // If any single conversion fails, the exception is logged inside
                // CaptureEntityToRecordPlanEntity and then leaves this method, so no partial list
                // is returned.
                capturePlanInfolst.ForEach(a => recordplanlst.Add(CaptureEntityToRecordPlanEntity(a)));
            }
            return recordplanlst;
        }

        /// <summary>
        /// 录像计划类转换为抓拍计划类
        /// </summary>
        /// <param name="recordPlanInfo">The record plan information.</param>
        /// <param name="intervel">The snap interval.</param>
        /// <returns>JALLATIX.CU.Entity.DTO.CapturePlanInfoEntity.</returns>
        public static CapturePlanInfoEntity RecordPlanInfoEntityToCapturePlanInfoEntity(ComPlanInfoEntity recordPlanInfo, string intervel)
        {
            // The capture entity is built from the record plan by its own constructor, and the
            // snap interval string is applied afterwards, exactly as passed in.
            var capturePlanInfo = new CapturePlanInfoEntity(recordPlanInfo);
            capturePlanInfo.SetSnapInterval(intervel);
            return capturePlanInfo;
        }

        /// <summary>
        /// 录像计划列表转换为抓拍计划列表
        /// </summary>
        /// <param name="recordPlanInfo">The record plan information list.</param>
        /// <param name="intervel">The snap interval.</param>
        /// <returns>List&lt;JALLATIX.CU.Entity.DTO.CapturePlanInfoEntity&gt;.</returns>
        public static List<CapturePlanInfoEntity> RecordPlanInfoEntityListToCapturePlanInfoEntityList(List<ComPlanInfoEntity> recordPlanInfo, string intervel)
        {
            var capturePlanlst = new List<CapturePlanInfoEntity>();
            if (recordPlanInfo.IsNotNull() && recordPlanInfo.Count > 0)
            {
                // The same interval string is applied to every converted plan, so all plans in the
                // result share one snap interval.
                recordPlanInfo.ForEach(a => capturePlanlst.Add(RecordPlanInfoEntityToCapturePlanInfoEntity(a, intervel)));
            }
            return capturePlanlst;
        }

        /// <summary>
        /// Captures the plan entity to old plan entity.
        /// </summary>
        /// <param name="capturePlan">The capture plan.</param>
        /// <returns>OldPlanEntity.</returns>
        public static OldPlanEntity CapturePlanEntityToOldPlanEntity(CapturePlanEntity capturePlan)
        {
            // A null capture plan yields null instead of an empty OldPlanEntity.
            if(capturePlan.IsNull())
            {
                return null;
            }
             var oldplanentity = new OldPlanEntity()
             {
                 _IsEnable = capturePlan.IsEnable,
                 CameraCode = capturePlan.CameraCode,
                 PlanType = (PlanTimeType)capturePlan.PlanType
             };
             // The snap interval is read from the first time slot of the first plan only; e.g.
             // with slot intervals 5 and 10 only 5 is kept. With no plans or no slots, Internal
             // keeps its default value.
             if (capturePlan.PlanList.Count>0)
             {
                 if (capturePlan.PlanList[0].TimeList.Count>0)
                 {
                     oldplanentity.Internal = capturePlan.PlanList[0].TimeList[0].SnapInterval;
                 }
                 
             }
            // RecordMethod is set to StorageType.None on every converted capture plan.
            oldplanentity.RecordMethod = StorageType.None;
            // The plan list is converted through the capture-to-record path, which keeps only
            // start and end times, so the single interval above is the only snap interval the
            // result holds.
            oldplanentity.PlanList = CaptureEntityListToRecordPlanEntityList(capturePlan.PlanList);
            return oldplanentity;
        }
    }
}
