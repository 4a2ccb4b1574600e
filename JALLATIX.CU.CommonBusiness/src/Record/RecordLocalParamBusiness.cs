/*
 * Saves and reads the client's local buffering settings for recorded video, such as the cache path
 * and split size, through a new RecordLocalParamService on each call.
 */
using JALLATIX.CU.CommonService.Record;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness.Record
{
    public class RecordLocalParamBusiness
    {
        /// <summary>
        /// 保存本地缓冲设置
        /// </summary>
        /// <param name="localParamEntity">本地缓冲参数</param>
        /// <returns></returns>
        public int SetRecordLoacalParam(RecordLocalParamEntity localParamEntity)
        {
            // The service's integer result is returned as is; this layer does not interpret it.
            var service = new RecordLocalParamService();
            return service.SaveRecordLoacalParam(localParamEntity);
        }

        /// <summary>
        /// 获取客户端视频文件本地缓冲路径及分割大小
        /// </summary>
        /// <returns></returns>
        public RecordLocalParamEntity GetRecordLoacalParam()
        {
            var service = new RecordLocalParamService();
            var localParamEntity = service.GetRecordLoacalParam();

            return localParamEntity;
        }

    }
}
