/*
 * Intelligent-analysis plan operations as stateless static calls. Each method builds a request
 * entity from its arguments and sends it through the NssService singleton's SendMsg, where the
 * generic arguments pair the request type with its response type and the NssMsgType selects the
 * server operation. Query methods return the response or part of it; the change methods (modify,
 * pause, activate, delete) discard the response and return nothing. No fields are shared, so the
 * methods can be called in any order.
 */
using System.Collections.Generic;
using JALLATIX.CU.CommonService.Intelligent;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness.Plan
{
    /// <summary>
    /// 预案处理类
    /// </summary>
    public class AnalysisPlanBusiness
    {
        /// <summary>
        /// 查询智能分析预案列表
        /// </summary>
        /// <returns></returns>
        public static List<PlanNameInfoEntity> GetPlanInfoList(string cameraId, VideoType videoType, RuleType ruleType)
        {
            // The query arguments are logged before the request is sent, so each plan lookup can
            // be matched to its camera and rule type in the log.
            LogService.InfoFormatted("[Intelligent]-[Business], Get plan info, cameraId:{0}, video type:{1}, rule type:{2}",
                cameraId, videoType, ruleType);

            MsgGetCameraPlanNameListReqEntity intelMsgReqEntity = new MsgGetCameraPlanNameListReqEntity
            {
                CameraId = cameraId,
                VideoType = videoType,
                RuleType = ruleType
            };

            // The response type must match what the server sends for MsgGetCameraPlanNameListReq,
            // because SendMsg is typed by both the request and response entities.
            MsgGetCameraPlanNameListRspEntity intelMsgRspEntity =
                NssService.GetInstance().SendMsg<MsgGetCameraPlanNameListReqEntity, MsgGetCameraPlanNameListRspEntity>(
                    NssMsgType.MsgGetCameraPlanNameListReq, intelMsgReqEntity);

            // Only the PlanNameInfo list is passed back; every other field of the response is
            // dropped here.
            List<PlanNameInfoEntity> planInfoList = intelMsgRspEntity.PlanNameInfo;

            return planInfoList;
        }

        /// <summary>
        /// 查询指定规则类型的预案列表（客流，气象）
        /// </summary>
        /// <param name="ruleType"></param>
        /// <returns></returns>
        public static List<PlanNameInfoEntity> GetPlanInfoList(RuleType ruleType)
        {
            // An empty camera id and VideoType.Live fill the fields the full overload needs, so
            // callers that only know the rule type (such as passenger flow or weather, per the
            // summary) reuse the same request.
            return GetPlanInfoList(string.Empty, VideoType.Live, ruleType);
        }

        /// <summary>
        /// 查询智能分析预案任务状态
        /// </summary>
        /// <returns></returns>
        public static MsgGetCameraPlanByTaskRspEntity GetCameraPlanByTask(string planId)
        {
            MsgGetCameraPlanByTaskReqEntity intelMsgReqEntity = new MsgGetCameraPlanByTaskReqEntity
            {
                PlanId = planId,
            };

            // The whole response is returned rather than just TaskInfo, so callers can read every
            // field it carries.
            MsgGetCameraPlanByTaskRspEntity rsqEntity =
                NssService.GetInstance().SendMsg<MsgGetCameraPlanByTaskReqEntity, MsgGetCameraPlanByTaskRspEntity>(
                    NssMsgType.MsgGetCameraPlanByTaskReq, intelMsgReqEntity);

            TaskInfoEntity taskInfo = rsqEntity.TaskInfo;
            return rsqEntity;
        }

        /// <summary>
        /// 下发修改智能分析预案
        /// </summary>
        /// <param name="cameraList"></param>
        /// <param name="planInfo"></param>
        /// <param name="ruleGroupId"></param>
        public static void UpdateLivePlanInfo(List<CameraEntity> cameraList, PlanInfoEntity planInfo, string ruleGroupId)
        {
            // VideoType is fixed to Live, so this method only ever sends live-video plan changes;
            // the camera list and rule group id are passed through unchanged.
            var msgEntity = new MsgModifyCameraPlanReqEntity
            {
                CameraIdList = cameraList,
                PlanInfo = planInfo,
                RuleGroupId = ruleGroupId,
                VideoType = VideoType.Live
            };

            // The modify response is not read, and this method returns nothing.
            NssService.GetInstance().SendMsg<MsgModifyCameraPlanReqEntity, MsgModifyCameraPlanRspEntity>(
                    NssMsgType.MsgModifyCameraPlanInfoReq, msgEntity);
        }

        /// <summary>
        /// 查询智能分析预案任务状态
        /// </summary>
        /// <param name="planId"></param>
        public static MsgGetCameraPlanByTaskRspEntity GetCameraPlanByTaskReq(string planId)
        {
            MsgGetCameraPlanByTaskReqEntity intelMsgReqEntity = new MsgGetCameraPlanByTaskReqEntity
            {
                PlanId = planId,
            };

            // This sends the same request type and message type as GetCameraPlanByTask, and
            // likewise returns the full response.
            MsgGetCameraPlanByTaskRspEntity rsqEntity =
                NssService.GetInstance().SendMsg<MsgGetCameraPlanByTaskReqEntity, MsgGetCameraPlanByTaskRspEntity>(
                    NssMsgType.MsgGetCameraPlanByTaskReq, intelMsgReqEntity);
            return rsqEntity;
        }

        /// <summary>
        /// 暂停智能分析任务
        /// </summary>
        /// <param name="plandId"></param>
        public static void PauseCameraPlanInfoReq(string plandId)
        {
            // Pausing reuses the activate request entity; only the NssMsgType passed below tells
            // the server to pause instead of activate.
            MsgActiveCameraPlanInfoReqEntity intelMsgReqEntity = new MsgActiveCameraPlanInfoReqEntity
            {
                PlanId = plandId,
            };

            // The common response is discarded, so nothing reaches the caller from this call.
            NssService.GetInstance().SendMsg<MsgActiveCameraPlanInfoReqEntity, MsgCommonRspEntity>(
                                   NssMsgType.MsgPauseCameraPlanInfoReq, intelMsgReqEntity);
        }

        /// <summary>
        /// 启动智能分析预案
        /// </summary>
        /// <param name="planId"></param>
        public static void ActiveCameraPlanInfoReq(string planId)
        {
            MsgActiveCameraPlanInfoReqEntity intelMsgReqEntity = new MsgActiveCameraPlanInfoReqEntity
            {
                PlanId = planId,
            };

            // The request entity is the same one used for pausing; MsgActiveCameraPlanInfoReq is
            // what makes this a start.
            NssService.GetInstance().SendMsg<MsgActiveCameraPlanInfoReqEntity, MsgCommonRspEntity>(
                                   NssMsgType.MsgActiveCameraPlanInfoReq, intelMsgReqEntity);
        }

        /// <summary>
        /// 删除智能分析预案
        /// </summary>
        /// <param name="planId"></param>
        public static void DelCameraPlanInfoReq(string planId)
        {
            MsgDelCameraPlanInfoReqEntity intelMsgReqEntity = new MsgDelCameraPlanInfoReqEntity
            {
                PlanId = planId,
            };

            // A plan is identified by its id alone for deletion; the common response is not read.
            NssService.GetInstance().SendMsg<MsgDelCameraPlanInfoReqEntity, MsgCommonRspEntity>(
                                   NssMsgType.MsgDelCameraPlanInfoReq, intelMsgReqEntity);
        }
    }
}
