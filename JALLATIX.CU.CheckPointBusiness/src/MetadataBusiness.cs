/*
 * Exposes camera backup metadata operations as static methods. Each method passes its arguments
 * straight to one shared MetadataService and returns that service's result unchanged. The batch
 * save also hands back, through its out parameter, the count that the service reports.
 */
using JALLATIX.CU.CheckPointService;
using JALLATIX.CU.Entity.DTO;
using System.Collections.Generic;

namespace JALLATIX.CU.CheckPointBusiness
{
    /// <summary>
    /// 备份关联关系
    /// </summary>
    public class MetadataBusiness
    {
        /// <summary>
        /// Created once, when the class is first used, and shared by every caller, so any state the
        /// service keeps is common to all calls.
        /// </summary>
        static readonly MetadataService service = new MetadataService();

        /// <summary>
        /// 获取指定摄像机备份信息
        /// </summary>
        /// <param name="pCameraCode"></param>
        /// <returns></returns>
        public static MetadataInfoEntity GetBackupInfo(string pCameraCode)
        {
            return service.GetMetadataInfo(pCameraCode);
        }

        /// <summary>
        /// 保存备份信息
        /// </summary>
        /// <param name="infoEntity"></param>
        /// <returns></returns>
        public static bool SaveBackupInfo(MetadataInfoEntity infoEntity)
        {
            return service.SaveMetadataInfo(infoEntity);
        }

        /// <summary>
        /// 批量保存备份信息
        /// </summary>
        /// <param name="infoEntity">回放信息实体</param>
        /// <param name="totalNum">成功的摄像机数量</param>
        /// <returns>批量结果</returns>
        public static List<ResultInfoEntity> BatchSaveBackupInfo(BatchMetadataInfoEntity infoEntity, out int totalNum)
        {
            return service.BatchSaveMetadataInfo(infoEntity,out totalNum);
        }
    }
}
