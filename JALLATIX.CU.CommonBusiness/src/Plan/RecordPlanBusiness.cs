/*
 * Wraps the record-plan service for creating, reading and deleting camera recording plans and for
 * reading the recording state. Each forwarding method logs its arguments, packs them into the
 * matching request message and returns the service result unchanged. ConvertBatchResult instead
 * maps a batch result list back onto the camera rows the caller holds. The Ex variants also carry
 * group IDs and return a device count through an out parameter. Per the parameter notes, a count
 * of 0 means the batch fully succeeded; otherwise ConvertBatchResult should be run on the returned
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.CommonService.Plan;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness.Plan
{
    /// <summary>
    /// 录像计划管理
    /// </summary>
    public class RecordPlanBusiness
    {
        /// <summary>
        /// One service instance per business object, shared by every call made on it.
        /// </summary>
        private readonly RecordPlanService RecordPlanService = new RecordPlanService();

        public List<ResultInfoEntity> CreateRecordPlan(List<string> cameraCodeList, NewPlanEntity planInfo)
        {
            // cameraCodeList and planInfo are read for the log line, so a null for either throws
            // before any request is built.
            LogService.Info(string.Format("[{0}:{1}]RecordMethod=[{2}], PlanType=[{3}], CameraNum=[{4}].",
                "RecordPlanBusiness", "CreateRecordPlan", planInfo.RecordMethod, planInfo.PlanType, cameraCodeList.Count));

            var req = new MsgAllocRecordPlanReqEntity
                      {
                          CameraCodeList = cameraCodeList,
                          PlanInfo = planInfo,
                      }; 
            return RecordPlanService.CreateRecordPlan(req);
        }

        /// <summary>
        /// 摄像头分组配置录像计划
        /// </summary>
        /// <param name="cameraCodeList">摄像头编码列表</param>
        /// <param name="groupIdList">分组编码列表</param>
        /// <param name="planInfo">计划信息</param>
        /// <param name="devNum"> 如果为0则为批量设置全部成功可用此方法弹消息框,否则执行convert方法校验结果</param>
        /// <returns>批量创建摄像头计划计划执行结果</returns>
        public List<ResultInfoEntity> CreateRecordPlanEx(List<string> cameraCodeList, List<string> groupIdList, NewPlanEntity planInfo, out int devNum)
        {
            LogService.Info(string.Format("[{0}:{1}]RecordMethod=[{2}], PlanType=[{3}], CameraNum=[{4}],groupNum=[{5}]",
                "RecordPlanBusiness", "CreateRecordPlan", planInfo.RecordMethod, planInfo.PlanType, cameraCodeList.Count, groupIdList.Count));

            var req = new MsgAllocRecordPlanReqEntity
            {
                CameraCodeList = cameraCodeList,
                GroupIDList = groupIdList,
                PlanInfo = planInfo,
            };
            // devNum is whatever the service writes; this method does not inspect it.
            return RecordPlanService.CreateRecordPlanEx(req, out devNum);
        }

        /// <summary>
        /// 转换失败摄像头
        /// </summary>
        /// <param name="resultList">失败列表</param>
        /// <param name="cameraInfoList">摄像头列表</param>
        /// <returns></returns>
        public int ConvertBatchResult(List<ResultInfoEntity> resultList, List<BatchCameraInfoEntity> cameraInfoList)
        {
            int failCount = 0;
            // If either list is null, nothing is marked and 0 is returned.
            if (resultList != null && null != cameraInfoList)
            {
                foreach (var cameraInfo in cameraInfoList)
                {
                    // Linear search for each camera. If several results share a code, only the
                    // first is consulted.
                    var temp = resultList.Where(p => p.CameraCode == cameraInfo.CameraCode).ToList();
                    if (0 < temp.Count)
                    {
                        // Example: results A:"0" and B:"5" with cameras A, B and C mark only B as
                        // failed with code "5" and return 1. A keeps its prior state, and C,
                        // having no result, is untouched. A success never sets IsSuccess to true
                        // here.
                        if ("0" != temp[0].ResultCode)
                        {
                            cameraInfo.IsSuccess = false;
                            cameraInfo.ResultCode = temp[0].ResultCode;
                            ++failCount;
                        }
                    }
                }
            }
            return failCount;
        }

        /// <summary>
        /// 获取计划
        /// </summary>
        /// <param name="cameraCode">摄像头编码</param>
        /// <param name="recordMethod">录像方式</param>
        /// <returns>获取到的录像计划</returns>
        public OldPlanEntity GetRecordPlan(string cameraCode, StorageType recordMethod)
        {
            LogService.Info(string.Format("[{0}:{1}]RecordMethod=[{2}], CameraCode=[{3}].",
                "RecordPlanBusiness", "GetRecordPlan", recordMethod, cameraCode));
            
            var req = new MsgGetRecordPlanReqEntity
            {
                CameraCode = cameraCode,
                RecordMethod = recordMethod
            };
            var rsp = RecordPlanService.GetRecordPlan(req);
            // Only the plan part of the response reaches the caller.
            return rsp.PlanInfo;
        }

        /// <summary>
        /// 批量删除计划
        /// </summary>
        /// <param name="cameraCodeList">摄像头编码列表</param>
        /// <param name="recordMethod">录像方式</param>
        /// <returns></returns>
        public List<ResultInfoEntity> DelRecordPlan(List<string> cameraCodeList, StorageType recordMethod)
        {
            LogService.Info(string.Format("[{0}:{1}]RecordMethod=[{2}], CameraNum=[{3}].",
                "RecordPlanBusiness", "DelRecordPlan", recordMethod, cameraCodeList.Count));
            var req = new MsgDelRecordPlanReqEntity
            {
                CameraCodeList = cameraCodeList,
            };
            // The initializer sets only the camera list, so the storage type is written into the
            // PlanInfo object the new request already holds. This line depends on that object
            // existing.
            req.PlanInfo.RecordMethod = recordMethod;
            return RecordPlanService.DelRecordPlan(req);
        }

        /// <summary>
        /// 批量删除摄像头计划
        /// </summary>
        /// <param name="cameraCodeList">摄像头集合</param>
        /// <param name="selectedGroupIDList">分组集合</param>
        /// <param name="recordMethod">录像方式</param>
        /// <param name="devNum"> 如果为0则为批量设置全部成功可用此方法弹消息框,否则执行convert方法校验结果</param>
        /// <returns></returns>
        public List<ResultInfoEntity> DelRecordPlanEx(List<string> cameraCodeList, List<string> selectedGroupIDList, StorageType recordMethod
            , out int devNum)
        {
            LogService.Info(string.Format("[{0}:{1}]RecordMethod=[{2}], CameraNum=[{3}].",
                "RecordPlanBusiness", "DelRecordPlan", recordMethod, cameraCodeList.Count));
            // Same request shape as DelRecordPlan, plus the group list so that plans can be
            // removed by group.
            var req = new MsgDelRecordPlanReqEntity
            {
                CameraCodeList = cameraCodeList,
                GroupIDList = selectedGroupIDList,
            };
            req.PlanInfo.RecordMethod = recordMethod;
            return RecordPlanService.DelRecordPlanEx(req, out devNum);
        }

        /// <summary>
        /// 录像引擎状态查询
        /// </summary>
        /// <param name="cameraCode">摄像头编码</param>
        /// <param name="recordMethod">录像方式</param>
        /// <returns>获取录刻状态</returns>
        public string GetRecordState(string cameraCode, StorageType recordMethod)
        {
            // The state is fetched before logging so the log line can include it.
            MsgGetRecordStateRspEntity rsp = RecordPlanService.GetRecordState(cameraCode, recordMethod);
            LogService.Info(string.Format("[{0}:{1}]CameraCode=[{2}], RecordMethod=[{3}], RecordState=[{4}].",
                "RecordPlanBusiness", "GetRecordState", cameraCode, recordMethod, rsp.RecordState));
            return rsp.RecordState;
        }
    }
}
