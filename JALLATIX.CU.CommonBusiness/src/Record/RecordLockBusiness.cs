/*
 * Static helpers that lock, unlock, modify and query locked recording segments by handing each
 * call to a new RecordLockService. The storage type selects which store a lock change addresses,
 * while the query takes only a camera and time range.
 */
using System.Collections.Generic;
using JALLATIX.CU.CommonService.Record;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;


namespace JALLATIX.CU.CommonBusiness.Record
{
    public class RecordLockBusiness
    {
        /// <summary>
        /// 录像锁定
        /// </summary>
        /// <param name="entity">req</param>
        public static string LockRecord(RecordLockEntity entity, StorageType storageType)
        {
            var service = new RecordLockService();
            // Returns the service's string unchanged. Unlock and modify return nothing, so their
            // failures can only show as exceptions.
            return service.LockRecord(entity, storageType);
        }

        /// <summary>
        /// 录像解锁
        /// </summary>
        /// <param name="entity">req</param>
        public static void UnlockRecord(RecordUnlockEntity entity, StorageType storageType)
        {
            var service = new RecordLockService();
            service.UnlockRecord(entity, storageType);
        }

        /// <summary>
        /// 修改录像锁定
        /// </summary>
        /// <param name="entity">req</param>
        public static void ModifyLockInfo(RecordModifyLockEntity entity, StorageType storageType)
        {
            var service = new RecordLockService();
            service.ModifyLockInfo(entity, storageType);
        }

        /// <summary>
        /// 查询录像锁定片段
        /// </summary>
        /// <param name="cameraCode">摄像机编号</param>
        /// <param name="startTime">起始时间</param>
        /// <param name="endTime">结束时间</param>
        public static List<RecordLockInfoEntity> GetLockRecords(string cameraCode, string startTime, string endTime)
        {
            var service = new RecordLockService();
            // Times pass through as strings, unparsed, in whatever format the service expects.
            return service.GetlockRecords(cameraCode, startTime, endTime);
        }
    }
}
