/*
 * Forwards rotation (sequence) configuration and camera-switch plan operations, including their
 * TV-wall variants, to the sequence service and returns the results unchanged. A static property
 * also holds the ID of the rotation currently playing, so any part of the client can read or set
 * it without an instance. Only the TV-wall plan deletion guards against service exceptions; every
 * other call lets them propagate.
 */
using System.Collections.Generic;
using JALLATIX.CU.CommonService.Plan;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using System;

namespace JALLATIX.CU.CommonBusiness.Plan
{
    /// <summary>
    /// 轮巡业务处理
    /// </summary>
    public class SequenceBusiness
    {
        /// <summary>
        /// Static, so one value is shared by all instances and callers in the process. It stays
        /// null until something assigns it.
        /// </summary>
        private static string planRunningSequenceId;

        /// <summary>
        /// 正在播放轮巡
        /// </summary>
        public static string PlanRunningSequenceID
        {
            get { return planRunningSequenceId; }
            set { planRunningSequenceId = value; }
        }
        /// <summary>
        /// Each SequenceBusiness owns its own service, while the static sequence ID is shared and
        /// belongs to no instance.
        /// </summary>
        private readonly SequenceService service = new SequenceService();

        /// <summary>
        /// 获取所有的轮巡配置
        /// </summary>
        /// <returns></returns>
        public List<SequenceEntity> GetSequenceList()
        {
            return service.GetSequenceList();
        }

        /// <summary>
        /// 获取轮巡配置详情
        /// </summary>
        /// <param name="ID">轮巡Id</param>
        /// <returns></returns>
        public SequenceEntity GetSequenceDetail(string ID)
        {
            return service.GetSequenceDetail(ID);
        }

        /// <summary>
        /// 修改所有的轮巡配置
        /// </summary>
        /// <param name="sequenceEntity"></param>
        /// <returns></returns>
        public string ModifySequence(SequenceEntity sequenceEntity)
        {
            return service.ModifySequence(sequenceEntity);
        }

        /// <summary>
        /// 增加所有的轮巡配置
        /// </summary>
        /// <param name="sequenceEntity"></param>
        /// <returns></returns>
        public string AddSequence(SequenceEntity sequenceEntity)
        {
            return service.AddSequence(sequenceEntity);
        }

        /// <summary>
        /// 删除所有的轮巡配置
        /// </summary>
        /// <param name="sequenceEntity"></param>
        /// <returns></returns>
        public void DeleteSequence(SequenceEntity sequenceEntity)
        {
            // Nothing is returned, so a failure can only surface as an exception from the service.
            service.DeleteSequence(sequenceEntity);
        }
        /// <summary>
        /// 保存摄像头轮巡计划
        /// </summary>
        /// <param name="newCameraSwitchPlan">计划实体</param>
        /// <returns>计划实体</returns>
        public bool AddCameraSwitchPlan(CameraSwitchPlanEntity newCameraSwitchPlan)
        {
            // The plan entity goes straight to the service with no checks at this layer.
            return service.AddCameraSwitchPlan(newCameraSwitchPlan);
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
            return service.DelCameraSwitchPlan(strCameraSwitchId);
        }

        /// <summary>
        /// 保存摄像头轮巡计划
        /// </summary>
        /// <param name="newCameraSwitchPlan">计划实体</param>
        /// <returns>计划实体</returns>
        public bool AddCameraSwitchPlanTvWall(CameraSwitchPlanEntity newCameraSwitchPlan)
        {
            // TV-wall plans go through separate service calls. Reading and deleting them need the
            // wall number as well as the plan ID.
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
            // An exception here is logged and turned into false, so callers cannot tell a service
            // error from a refused deletion.
            try
            {
                return service.DelCameraSwitchPlanTvWall(tvWallId, strCameraSwitchId);
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }

            return false;
        }
    }
}
