using System.Collections.Generic;
using JALLATIX.CU.CommonService;

using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// 录像参数设置
    /// </summary>
    public class RecordParamBusiness
    {       
        /// <summary>
        ///修改录像策略
        /// </summary>
        /// <param name="msgReqEntity">录像策略（XML格式） </param>
        public int SetRecordParam(MsgRecordPolicyEntity msgReqEntity)
        {
            // Passes the policy straight to the service and returns its result code unchanged; no
            // validation happens in this layer.
            return RecordParamService.SetRecordParam(msgReqEntity);
        }

        /// <summary>
        /// One service instance per business object; every method below forwards to it, so the
        /// field initializer runs before any call.
        /// </summary>
        private readonly RecordParamService RecordParamService = new RecordParamService();

        /// <summary>
        /// 修改摄像头录像策略
        /// </summary>
        /// <param name="msgReqEntity">批量录像策略</param>
        /// <param name="devNum"> 如果为0则为批量设置全部成功可用此方法弹消息框,否则执行convert方法校验结果</param>
        /// <returns>批量创建摄像头计划计划执行结果</returns>
        public List<ResultInfoEntity> SetRecordParamEx(MsgBatchRecordPolicyEntity msgReqEntity, out int devNum)
        {
            // devNum is set by the service; per the parameter note, 0 means every camera in the
            // batch succeeded and no per-camera conversion is needed.
            return RecordParamService.SetRecordParamEx(msgReqEntity, out devNum);
        }

        /// <summary>
        /// 获取摄像头录像策略
        /// </summary>
        /// <param name="cameraCode">摄像头Code </param>
        /// <returns>Xml格式的录像策略信息 </returns>
        public MsgRecordPolicyEntity GetRecordParam(string cameraCode)
        {
            return RecordParamService.GetRecordParam(cameraCode);
        }

        /// <summary>
        /// 修改摄像头录像存储保存天数策略
        /// </summary>
        /// <param name="cameraCode">摄像头Code</param>
        /// <param name="timeLength">录像保存天数(1~60) </param>
        /// <returns> </returns>
        public int SetStorageParam(string cameraCode, int timeLength)
        {
            // The day range noted above is not checked here; out-of-range values reach the service
            // as given.
            return RecordParamService.SetStorageParam(cameraCode, timeLength);
        }

        /// <summary>
        /// 获取摄像头录像存储备份策略
        /// </summary>
        /// <param name="cameraCode">摄像头Code </param>
        /// <returns>Xml格式的录像存储备份策略 </returns>
        public RedundanceStorageParam GetStorageParam(string cameraCode)
        {
            return RecordParamService.GetStorageParam(cameraCode);
        }

        /// <summary>
        /// 设置PU端起PU码流ID
        /// </summary>
        /// <param name="cameraCode">摄像头Code</param>
        /// <param name="puStreamID">分辨率类型,主码流(1), 辅码流(2) </param>
        public void SetPuStreamID(string cameraCode, StreamTypeEnum puStreamID)
        {
            // Fire-and-forget: any result from the service is not returned to the caller.
            RecordParamService.SetPuStreamID(cameraCode, puStreamID);
        }

        /// <summary>
        /// 获取PU端起PU码流ID
        /// </summary>
        /// <param name="cameraCode">摄像头Code</param>
        /// <param name="nvrCode">nvr编号</param>
        /// <returns></returns>
        public string GetPuStreamID(string cameraCode, string nvrCode)
        {
            return RecordParamService.GetPuStreamID(cameraCode, nvrCode);
        }
    }
}
