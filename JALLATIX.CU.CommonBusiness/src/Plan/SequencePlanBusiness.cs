/*
 * Forwards camera-switch plan changes to the sequence-plan service and keeps static, process-wide
 * copies of the plan lists. Each add or delete stamps an update time. GetSequencePlanList
 * refetches the ordinary list only when that stamp differs from the one recorded at its last
 * fetch, or when nothing is cached yet. The TV-wall list is fetched and filtered on every call,
 * although its stamp is still recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.CommonService.Plan;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness.Plan
{
    /// <summary>
    /// 轮巡计划业务处理
    /// </summary>
    public class SequencePlanBusiness
    {
        /// <summary>
        /// The instance service is used by the instance methods. The static list getters build
        /// their own.
        /// </summary>
        private readonly SequencePlanService service = new SequencePlanService();

        /// <summary>
        /// Stamps both update times when the type is first used. The GetPlanListTime values start
        /// at DateTime.MinValue, so the first list request always sees a difference and fetches.
        /// </summary>
        static SequencePlanBusiness()
        {
            PlanDataUpdateTime = DateTime.Now;
            PlanDataUpdateTimeTvWall = DateTime.Now;
        }

        /// <summary>
        /// 轮巡计划记录时间
        /// </summary>
        public static DateTime PlanDataUpdateTime { get; set; }

        /// <summary>
        /// 轮巡计划电视墙记录时间
        /// </summary>
        public static DateTime PlanDataUpdateTimeTvWall { get; set; }

        /// <summary>
        /// 轮巡计划记录时间
        /// </summary>
        public static DateTime GetPlanListTime { get; set; }

        /// <summary>
        /// 轮巡计划电视墙记录时间
        /// </summary>
        public static DateTime GetPlanListTimeTvWall { get; set; }

        /// <summary>
        /// 轮巡计划列表
        /// </summary>
        private static List<CameraSwitchPlanEntity> PlanList { get; set; }

        /// <summary>
        /// 轮巡计划列表
        /// </summary>
        private static List<CameraSwitchPlanEntity> PlanListTvWall { get; set; }

        /// <summary>
        /// 保存摄像头轮巡计划
        /// </summary>
        /// <param name="newCameraSwitchPlan">计划实体</param>
        /// <returns>计划实体</returns>
        public bool AddCameraSwitchPlan(CameraSwitchPlanEntity newCameraSwitchPlan)
        {
            // The stamp is set after the service call, so a throwing call leaves the cache valid.
            // A call that returns false still stamps and forces a reload.
            var bRet = service.AddCameraSwitchPlan(newCameraSwitchPlan);
            PlanDataUpdateTime = DateTime.Now;
            return bRet;
        }

        /// <summary>
        /// 获取摄像头轮巡计划
        /// </summary>
        /// <param name="strCameraSwitchId">计划Id</param>
        /// <returns>计划实体</returns>
        public CameraSwitchPlanEntity GetCameraSwitchPlan(string strCameraSwitchId)
        {
            return service.GetCameraSwitchPlan(strCameraSwitchId);
        }

        /// <summary>
        /// 删除摄像头轮巡计划
        /// </summary>
        /// <param name="strCameraSwitchId">计划Id</param>
        /// <returns></returns>
        public bool DelCameraSwitchPlan(string strCameraSwitchId)
        {
            var bRet = service.DelCameraSwitchPlan(strCameraSwitchId);
            PlanDataUpdateTime = DateTime.Now;
            return bRet;
        }

        /// <summary>
        /// 保存摄像头轮巡计划
        /// </summary>
        /// <param name="newCameraSwitchPlan">计划实体</param>
        /// <returns>计划实体</returns>
        public bool AddCameraSwitchPlanTvWall(CameraSwitchPlanEntity newCameraSwitchPlan)
        {
            // Here the stamp comes before the service call, so it changes even if the call throws.
            PlanDataUpdateTimeTvWall = DateTime.Now;
            return service.AddCameraSwitchPlanTvWall(newCameraSwitchPlan);
        }

        /// <summary>
        /// 获取摄像头轮巡计划
        /// </summary>
        /// <param name="tvWallId">电视墙码</param>
        /// <param name="strCameraSwitchId">计划Id</param>
        /// <returns>计划实体</returns>
        public CameraSwitchPlanEntity GetCameraSwitchPlanTvWall(int tvWallId, string strCameraSwitchId)
        {
            return service.GetCameraSwitchPlanTvWall(tvWallId, strCameraSwitchId);
        }

        /// <summary>
        /// 删除摄像头轮巡计划
        /// </summary>
        /// <param name="tvWallId">电视墙码</param>
        /// <param name="strCameraSwitchId">计划Id</param>
        /// <returns></returns>
        public bool DelCameraSwitchPlanTvWall(int tvWallId, string strCameraSwitchId)
        {
            PlanDataUpdateTimeTvWall = DateTime.Now;
            return service.DelCameraSwitchPlanTvWall(tvWallId, strCameraSwitchId);
        }

        /// <summary>
        /// 获取摄像头轮巡计划列表
        /// </summary>
        /// <returns>计划列表</returns>
        public static List<CameraSwitchPlanEntity> GetSequencePlanList()
        {
            // Example: after AddCameraSwitchPlan sets PlanDataUpdateTime to a new value, the next
            // call sees it differ from GetPlanListTime, copies it across and reloads. Later calls
            // return the same cached list until another change is stamped.
            if (GetPlanListTime != PlanDataUpdateTime || (null == PlanList))
            {
                GetPlanListTime = PlanDataUpdateTime;
                // A new service is created because this static method cannot reach the instance
                // field.
                PlanList = new SequencePlanService().GetCameraSwitchPlanList();
            }
            // Every caller receives the same list object, so changes one caller makes to it are
            // seen by all others until the next reload.
            return PlanList;
        }

        /// <summary>
        /// 获取摄像头轮巡计划列表
        /// </summary>
        /// <returns></returns>
        public List<CameraSwitchPlanEntity> GetCameraSwitchPlanList()
        {
            // Uncached: this always asks the service and leaves the static cache untouched.
            return service.GetCameraSwitchPlanList();
        }

        /// <summary>
        /// 获取摄像头轮巡计划列表
        /// </summary>
        /// <returns>计划列表</returns>
        public static List<CameraSwitchPlanEntity> GetSequencePlanListTvWall()
        {
            LogService.Debug("GetSequencePlanListTvWall begin =====>> ");
            // Recorded for symmetry with the ordinary list, but the fetch below runs regardless of
            // the timestamps.
            GetPlanListTimeTvWall = PlanDataUpdateTimeTvWall;
            PlanListTvWall = new SequencePlanService().GetCameraSwitchPlanListTvWall();
            if (null != PlanListTvWall)
            {
                // Drops plans with a blank switch ID or TV-wall ID. A null result from the service
                // is cached and returned as null.
                PlanListTvWall = PlanListTvWall.Where
                    (
                        p => !string.IsNullOrWhiteSpace(p.CameraSwitchID) && !string.IsNullOrWhiteSpace(p.TVWallID)
                        ).ToList();
            }
            LogService.Debug("GetSequencePlanListTvWall end =====>> ");
            return PlanListTvWall;
        }
    }
}
