/*
 * Static backup operations that forward each call to one CommonBackupService created in the static
 * constructor. Nothing here checks or changes the data passed in or returned; results, return
 * flags and the device count come straight from the service.
 */
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using System.Collections.Generic;

namespace JALLATIX.CU.CommonBusiness
{
    /// <summary>
    /// 备份公共业务接口
    /// </summary>
    public class CommonBackupBusiness
    {
        private static readonly CommonBackupService service;
        static CommonBackupBusiness()
        {
            // A static constructor runs once per app domain, before any static member is used, so
            // every method shares this one service.
            service = service ?? new CommonBackupService();
        }

        #region 获取备份信息

        /// <summary>
        /// 获取备份信息
        /// </summary>
        /// <returns></returns>
        public static BackupInfoEntity GetBackupInfo(string pCameraCode)
        {
            return service.GetBackupInfo(pCameraCode);
        }
        #endregion

        #region 保存备份信息

        /// <summary>
        /// 保存备份信息
        /// </summary>
        /// <param name="backupInfoEntity"></param>
        /// <returns></returns>
        public static bool SaveBackupInfo(BackupInfoEntity backupInfoEntity)
        {
            // The bool comes straight from the service.
            return service.SaveBackupInfo(backupInfoEntity);
        }

        /// <summary>
        /// 保存备份信息
        /// </summary>
        /// <param name="backupInfoEntityEx"></param>
        /// <returns></returns>
        public static List<ResultInfoEntity> SaveBackupInfo(BackupInfoEntityEx backupInfoEntityEx, out int devNum)
        {
            // devNum is set by SaveBackupInfoEx; this overload is chosen by the BackupInfoEntityEx
            // parameter type.
            return service.SaveBackupInfoEx(backupInfoEntityEx, out devNum);
        }

        /// <summary>
        /// 添加备份任务
        /// </summary>
        /// <param name="entity"></param>
        public static void AddBackupTask(BackupTaskAddReqEntity entity)
        {
            // Forwards the task request with no return value, so any failure can only surface from
            // the service.
            service.AddBackupTask(entity);
        }
        #endregion
    }
}
