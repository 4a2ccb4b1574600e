using System.Collections.Generic;
using JALLATIX.CU.CommonService.Common;
using JALLATIX.CU.CommonService.Plan;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
namespace JALLATIX.CU.CommonBusiness.Plan
{
    /// <summary>
    /// Each instance owns one BackupPlanService, and every method forwards its arguments to it
    /// unchanged. Overloads are chosen by the entity type: plain, Ex batch, or Nvr.
    /// </summary>
    public class BackupPlanBusiness
    {
        /// <summary>
        /// The backup plan service
        /// </summary>
        readonly BackupPlanService BackupPlanService = new BackupPlanService();
        /// <summary>
        /// 下发CMU/UMU录像计划
        /// </summary>
        /// <param name="backupPlanEntity">The backup plan entity.</param>
        public void CreateBackupPlan(BackupPlanEntity backupPlanEntity)
        {
            BackupPlanService.CreateBackupPlan(backupPlanEntity);
        }
        /// <summary>
        /// 批量下发录像计划
        /// </summary>
        /// <param name="backupPlanEntityEx"></param>
        /// <returns></returns>
        public List<ResultInfoEntity> CreateBackupPlan(BackupPlanEntityEx backupPlanEntityEx, out int devNum)
        {
            // This is the batch form. It returns one result per device, and devNum is set by the
            // service, not counted here.
            return BackupPlanService.CreateBackupPlan(backupPlanEntityEx, out devNum);
        }
        /// <summary>
        /// This overload takes the Nvr entity, so the same name sends to the storage server rather
        /// than CMU/UMU.
        /// </summary>
        public void CreateBackupPlan(NvrBackupPlanEntity backupPlanEntity)
        {
            BackupPlanService.CreateBackupPlan(backupPlanEntity);
        }
        /// <summary>
        /// 下发CMU/UMU 元数据录像计划
        /// </summary>
        /// <param name="backupPlanEntity">The backup plan entity.</param>
        public void CreateMetaDataBackupPlan(BackupPlanEntity backupPlanEntity)
        {
             BackupPlanService.CreateMetaDataBackupPlan(backupPlanEntity);
         }

        /// <summary>
        /// 批量下发元数据录像计划
        /// </summary>
        /// <param name="backupPlanEntityEx"></param>
        /// <returns></returns>
        public List<ResultInfoEntity> CreateBatchMetaDataBackupPlan(BackupPlanEntityEx backupPlanEntityEx,
            out int devNum)
        {
            // Metadata batch create works like the batch CreateBackupPlan: per-device results,
            // with devNum from the service.
            return BackupPlanService.CreateBatchMetaDataBackupPlan(backupPlanEntityEx,
           out devNum);
        }

        /// <summary>
        /// 拉取IPS录像计划
        /// </summary>
        /// <param name="msgReqEntity">The MSG required entity.</param>
        /// <returns>BackupPlanEntity.</returns>
        public BackupPlanEntity GetBackupPlan(BackupPlanReqEntity msgReqEntity)
        {
            return BackupPlanService.GetBackupPlan(msgReqEntity);
        }
        /// <summary>
        /// The Nvr request type selects the storage server fetch and returns the Nvr plan shape.
        /// </summary>
        public NvrBackupPlanEntity GetBackupPlan(NvrBackupPlanReqEntity msgReqEntity)
        {
            return BackupPlanService.GetBackupPlan(msgReqEntity);
        }

        /// <summary>
        /// 拉取IPS元数据录像计划
        /// </summary>
        /// <param name="msgReqEntity">The MSG required entity.</param>
        /// <returns>BackupPlanEntity.</returns>
        public BackupPlanEntity GetMetaDataBackupPlan(BackupPlanReqEntity msgReqEntity)
         {
            return BackupPlanService.GetMetaDataBackupPlan(msgReqEntity);
        }

        /// <summary>
        /// 删除录像计划
        /// </summary>
        /// <param name="msgReqEntity">The MSG required entity.</param>
        public void DelBackupPlan(BackupPlanDelReqEntity msgReqEntity)
        {
            BackupPlanService.DelBackupPlan(msgReqEntity);
        }
        /// <summary>
        /// 批量删除录像计划
        /// </summary>
        /// <param name="msgReqEntity"></param>
        /// <returns></returns>
        public List<ResultInfoEntity> DelBackupPlan(BackupPlanDelReqEntityEx msgReqEntity, out int devNum)
        {
            // The batch delete reports per-device results, with devNum filled in by the service.
            return BackupPlanService.DelBackupPlan(msgReqEntity, out devNum);
        }
        /// <summary>
        /// 下发储存服务器删除录像计划
        /// </summary>
        /// <param name="msgReqEntity"></param>
        public void DelBackupPlan(NvrBackupPlanDelReqEntity msgReqEntity)
        {
            BackupPlanService.DelBackupPlan(msgReqEntity);
        }
        /// <summary>
        /// 删除元数据录像计划
        /// </summary>
        /// <param name="msgReqEntity">The MSG required entity.</param>
        public void DelMetaDataBackupPlan(BackupPlanDelReqEntity msgReqEntity)
        {
            BackupPlanService.DelMetaDataBackupPlan(msgReqEntity);
        }

        /// <summary>
        /// 批量删除元数据录像计划
        /// </summary>
        /// <param name="msgReqEntityEx">The MSG required entity ex.</param>
        /// <param name="devNum">The device number.</param>
        /// <returns>List&lt;ResultInfoEntity&gt;.</returns>
        public List<ResultInfoEntity> DelBatchMetaDataBackupPlan(BackupPlanDelReqEntityEx msgReqEntityEx,
             out int devNum)
        {
            return BackupPlanService.DelBatchMetaDataBackupPlan(msgReqEntityEx, out devNum);
        }
    }
}
