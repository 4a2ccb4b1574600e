/*
 * Fetches recording thumbnails for a request by handing it to a new RecordThumbnailService and
 * returning the service's list unchanged.
 */
using System.Collections.Generic;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.CommonBusiness
{
    public class RecordThumbnailBusiness
    {
        /// <summary>
        /// 录像缩略图
        /// </summary>
        /// <param name="entity">request</param>
        /// <returns></returns>
        public static List<RecordThumbnailInfoEntity> GetRecordThumbnail(RecordThumbnailEntity entity)
        { 
            var service = new RecordThumbnailService();
            return service.GetRecordThumbnail(entity);
        }
    }
}
