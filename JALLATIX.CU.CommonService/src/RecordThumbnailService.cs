/*
 * Asks the OCX SDK for thumbnail images of NVR recordings. The request entity is serialized to XML
 * and sent, and the reply's ImageList element is turned into a list of RecordThumbnailInfoEntity.
 * Request and reply are logged at debug level, and every failure inside the SDK call leaves as an
 * IVSException.
 */
namespace JALLATIX.CU.CommonService
{
    using System;
    using System.Collections.Generic;

    using JALLATIX.CU.Entity.DTO;
    using JALLATIX.CU.OCX;
    using JALLATIX.EIVS.CoreService;
    using JALLATIX.EIVS.CoreService.Exceptions;
    using JALLATIX.EIVS.CoreService.Utils;

    /// <summary>
    /// 录像缩略图服务
    /// </summary>
    public class RecordThumbnailService : ServiceBase
    {
        /// <summary>
        /// 获取录像文件的缩略图(NVR)
        /// </summary>
        /// <param name="entity">请求实体</param>
        /// <returns>录像缩略图信息集合</returns>
        public List<RecordThumbnailInfoEntity> GetRecordThumbnail(RecordThumbnailEntity entity)
        {
            var innerMessageId = CuResultCode.GetRecordThumbnailFaild;
            var recordThumbnailInfoList = new List<RecordThumbnailInfoEntity>();
            // Serialization and the request log sit outside the try block, so their exceptions are
            // not converted to IVSException.
            string requestXml = Serializer.SerializeToXml(entity);
            LogService.Debug(string.Format("Get Record Thumbnail Start :  Request Message:{0}", requestXml));

            try
            {
                var responseMesg = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetRecordThumbnail(requestXml));

                LogService.Debug(string.Format("Get Record Thumbnail End! Response Message:{0}", responseMesg));

                var result = ProcessOcxResponseMsg(responseMesg);
                if (result.ResultCode != "0")
                {
                    throw new IVSException(result.ResultCode);
                }

                // A reply without ImageList yields an empty list, never null.
                var imgListNode = result.BodyXmlNode.SelectSingleNode("ImageList");
                if (imgListNode != null)
                {
                    var mapInfoList = Serializer.DeserializeToList<RecordThumbnailInfoEntity>(imgListNode);
                    recordThumbnailInfoList = mapInfoList;
                }
            }
            catch (Exception ex)
            {
                // An IVSException is replaced by a new one with the same ResultCode. Other
                // exceptions are logged with GetRecordThumbnailFaild and rethrown as an
                // IVSException carrying that code.
                var ivsEx = ex as IVSException;
                if (ivsEx != null)
                {
                    throw new IVSException(ivsEx.ResultCode);
                }

                LogService.Error("Get Record Thumbnail Error Code:" + innerMessageId, ex);
                throw new IVSException(innerMessageId);
            }

            return recordThumbnailInfoList;
        }
    }
}
